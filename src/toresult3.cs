/*
 * Start runs coroutine E, which waits 1.5 seconds of scaled time and then loads ResultScene3;
 * Awake and Update do nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class toresult3 : MonoBehaviour
{
    // Use this for initialization
    void Awake()
    {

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
 SceneManager.LoadScene("ResultScene3");
    }
 
}
