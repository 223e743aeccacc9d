/*
 * Ends a stage when the player touches this object. It stores clear stage 3, result 2 and the
 * elapsed time in PlayerPrefs, then stops the timer, the microphone source and the background
 * music. It freezes the character in its clear animation and, after a fade, loads ClearScene2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Goal2Script : MonoBehaviour
{
    GameObject player;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {



    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {

            PlayerPrefs.SetInt("CLEARSTAGE", 3);
            PlayerPrefs.SetInt("RESULT", 2);
            // The time comes from the times component's countTime, which CharacterScript2 zeroes
            // at stage start, and is saved under TIME2.
            PlayerPrefs.SetFloat("TIME2", GameObject.Find("timetext").GetComponent<times>().countTime);
            GetComponent<textkakikomi2>().enabled = true;
            GameObject.Find("timetext").GetComponent<times>().enabled = false;
            GameObject.Find("Character").GetComponent<AudioSource>().enabled = false;
            GameObject.Find("sound").GetComponent<Clearsound>().enabled = true;
            player = GameObject.FindWithTag("Player");
            player.layer = LayerMask.NameToLayer("sibou");
            GameObject.Find("Character").GetComponent<Animator>().Play("kuria");
            GameObject.Find("BackGround").GetComponent<AudioSource>().enabled = false;
            GameObject.Find("Character").GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeAll;

            // E waits 1 second, enables the fade, then waits 3 more seconds, so the scene changes
            // about 4 seconds after contact.
            StartCoroutine("E");
           
        }

    }

    private IEnumerator E()
    {
        //フェードアウト
        yield return new WaitForSeconds(1.0f);

        GameObject.Find("Fade").GetComponent<FadeoutScript>().enabled = true;

        yield return new WaitForSeconds(2.0f);

        yield return new WaitForSeconds(1.0f);

        GameObject.Find("Canvas4").GetComponent<Canvas>().enabled = false;
        GameObject.Find("timetext").GetComponent<Text>().text = string.Empty;

        SceneManager.LoadScene("ClearScene2");
    }
}
