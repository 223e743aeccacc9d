using UnityEngine;
using UnityEngine.UI;

public class retryset7 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Records stage value 7 so the retry button reloads endless_1.
        PlayerPrefs.SetInt("RETRY", 7);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
