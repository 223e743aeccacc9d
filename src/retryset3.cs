using UnityEngine;
using UnityEngine.UI;

public class retryset3 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Records stage value 3 so the retry button reloads StageScene3.
        PlayerPrefs.SetInt("RETRY", 3);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
