using UnityEngine;
using UnityEngine.UI;

public class retryset : MonoBehaviour
{

    // Use this for initialization
    void Start ()
    {
        // Records stage value 1 so the retry button reloads StageScene.
        PlayerPrefs.SetInt("RETRY", 1);
    }
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
