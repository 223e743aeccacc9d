using UnityEngine;

public class koukokuTrigger4 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Reloads the saved "KOUKOKU2" count into the counter so the count carries across scenes.
        GameObject.Find("banner_Trigger").GetComponent<koukokuTrigger3>().koukoku2 = PlayerPrefs.GetInt("KOUKOKU2");
    }

    // Update is called once per frame
    void Update()
    {

    }
}
