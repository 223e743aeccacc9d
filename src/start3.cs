using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class start3 : MonoBehaviour {
	// Use this for initialization
	void Awake () {
	}
	
		void Start() {
		}
	
    public void ButtonPush()
    {	
        // E is started by name, so renaming it breaks this without any compile error.
        StartCoroutine("E");
    }

	// Update is called once per frame
	void Update () {
		
	}
  private IEnumerator E() {
  // Uses scaled time, so the load waits while timeScale is 0.
  yield return new WaitForSeconds(.3f);
        SceneManager.LoadScene("StageScene3");
}
}
