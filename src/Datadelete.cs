using UnityEngine;

public class Datadelete : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Clears every saved key, including progress, clear times and the "gengo" language choice,
        // as soon as this object starts.
        PlayerPrefs.DeleteAll();
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
