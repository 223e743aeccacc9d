using UnityEngine;
using UnityEngine.UI;

public class retryset2 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Records stage value 2 so the retry button reloads StageScene2.
        PlayerPrefs.SetInt("RETRY", 2);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
