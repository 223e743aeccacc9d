using UnityEngine;
using UnityEngine.UI;

public class retryset8 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Records stage value 8 so the retry button reloads endless_2.
        PlayerPrefs.SetInt("RETRY", 8);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
