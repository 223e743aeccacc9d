using UnityEngine;

public class koukokuTrigger2 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Reloads the saved "KOUKOKU" count into the counter so the count carries across scenes.
        GameObject.Find("banner_Trigger").GetComponent<koukokuTrigger>().koukoku = PlayerPrefs.GetInt("KOUKOKU");
    }
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
