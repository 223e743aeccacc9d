/*
 * Handles the player reaching this goal. It writes clear stage 3, result 5 and the timer value
 * under TIME2 to PlayerPrefs, enables textkakikomi2, and turns off the timer, microphone source
 * and background music. It freezes the character during the clear animation, then fades and loads
 * ClearScene2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Goal5Script : MonoBehaviour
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
            PlayerPrefs.SetInt("RESULT", 5);
            // TIME2 is the same key Goal2Script writes, and the value comes from the timer's
            // countTime at contact.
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

            // E waits 1 second before starting the fade and 3 more before hiding Canvas4 and
            // loading the scene.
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
