using UnityEngine;
using UnityEngine.UI;

public class retryset9 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Records stage value 9 so the retry button reloads endless_3.
        PlayerPrefs.SetInt("RETRY", 9);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
