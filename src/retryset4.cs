using UnityEngine;
using UnityEngine.UI;

public class retryset4 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Records stage value 4 so the retry button reloads StageScene4.
        PlayerPrefs.SetInt("RETRY", 4);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
