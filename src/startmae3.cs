/*
 * A button stores 1 under the gengo key, then coroutine E waits 0.3 seconds and loads ToHomeScene;
 * RequireComponent makes Unity add an AudioSource.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

[RequireComponent(typeof(AudioSource))]
public class startmae3 : MonoBehaviour {
  public static GameObject instance = null;

	// Use this for initialization
	void Awake () {
	}
	
    public void ButtonPush()
    {
        // Written before the wait, so the next scene can already read it.
        PlayerPrefs.SetInt("gengo", 1);
        StartCoroutine("E");
    }

	// Update is called once per frame
	void Update () {
		
	}
  private IEnumerator E() {
  yield return new WaitForSeconds(.3f);
        SceneManager.LoadScene("ToHomeScene");
}
}
