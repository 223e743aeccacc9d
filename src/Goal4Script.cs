/*
 * Handles the player reaching this goal. It saves clear stage 3, result 4 and the timer value
 * under TIME, enables textkakikomi, and stops the timer, microphone source and background music.
 * It freezes the character in the clear animation, then fades out and loads ClearScene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Goal4Script : MonoBehaviour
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
            PlayerPrefs.SetInt("RESULT", 4);
            // Saved under TIME, the same key GoalScript writes, from the timer's countTime at the
            // moment of contact.
            PlayerPrefs.SetFloat("TIME",GameObject.Find("timetext").GetComponent<times>().countTime);
            GetComponent<textkakikomi>().enabled = true;
            GameObject.Find("timetext").GetComponent<times>().enabled = false;
            GameObject.Find("Character").GetComponent<AudioSource>().enabled = false;
            GameObject.Find("sound").GetComponent<Clearsound>().enabled = true;
            player = GameObject.FindWithTag("Player");
            player.layer = LayerMask.NameToLayer("sibou");
            GameObject.Find("Character").GetComponent<Animator>().Play("kuria");
            GameObject.Find("BackGround").GetComponent<AudioSource>().enabled = false;
            GameObject.Find("Character").GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeAll;

            // The coroutine is started by its name, E.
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
        // Stops the fade's alpha from rising any further before the new scene loads.
        GameObject.Find("Fade").GetComponent<FadeoutScript>().enabled = false;

        SceneManager.LoadScene("ClearScene");
    }
}
