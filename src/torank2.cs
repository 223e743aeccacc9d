using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class torank2 : MonoBehaviour {
	// Use this for initialization
	void Awake () {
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
        SceneManager.LoadScene("RankingScene2");
}
}
