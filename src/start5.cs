using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class start5 : MonoBehaviour {
	// Use this for initialization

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
  yield return new WaitForSeconds(.3f);
        SceneManager.LoadScene("StageScene5");
}
}
