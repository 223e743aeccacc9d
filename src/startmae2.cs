/*
 * Each frame reads the saved CLEARSTAGE integer and loads HomeScene1, HomeScene2 or HomeScene3 for
 * 1, 2 or 3; any other value, such as the missing-key default 0, stays here.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class startmae2 : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		int highStage = PlayerPrefs.GetInt("CLEARSTAGE");
        if (highStage == 2)
        {
            SceneManager.LoadScene("HomeScene2");
        }
        else if (highStage == 3)
        {
            SceneManager.LoadScene("HomeScene3");
        }
        else if (highStage == 1)
        {
            SceneManager.LoadScene("HomeScene1");
        }
	}
}
