using UnityEngine;
using UnityEngine.UI;

public class retryset5 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Records stage value 5 so the retry button reloads StageScene5.
        PlayerPrefs.SetInt("RETRY", 5);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
