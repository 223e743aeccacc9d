using UnityEngine;
using UnityEngine.UI;

public class retryset6 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Records stage value 6 so the retry button reloads endless.
        PlayerPrefs.SetInt("RETRY", 6);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
