using UnityEngine;

public class syokivolume : MonoBehaviour {

	// Use this for initialization
	void Start () {
			      // Runs on every Start, so any saved values are overwritten with these defaults.
			      PlayerPrefs.SetInt("LEVEL",50);
        PlayerPrefs.SetFloat("LEVEL2",0.5f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
