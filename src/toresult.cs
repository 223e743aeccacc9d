/*
 * Awake turns on the Fade object's FadeIn component, then Start runs a coroutine that loads
 * ResultScene after 1.5 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class toresult : MonoBehaviour
{
    // Use this for initialization
    void Awake()
    {

      // Awake runs before Start, so the fade is on before the timer begins.
      GameObject.Find( "Fade").GetComponent<FadeIn>().enabled = true;


    }

    void Start()
    {
    StartCoroutine("E");


    }

    void Update()
    {

    }
       private IEnumerator E (){
       yield return new WaitForSeconds (1.5f);
 SceneManager.LoadScene("ResultScene");
    }
 
}
