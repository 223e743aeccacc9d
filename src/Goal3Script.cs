/*
 * Handles the player reaching this goal. It saves clear stage 3, result 3 and the timer value
 * under TIME3, enables textkakikomi3, and silences the microphone source and background music. It
 * locks the character's rigidbody while the clear animation plays, then fades and loads
 * ClearScene3.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Goal3Script : MonoBehaviour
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
            PlayerPrefs.SetInt("RESULT", 3);
            // countTime is read while the timer is still enabled; the timer is switched off on the
            // next lines.
            PlayerPrefs.SetFloat("TIME3", GameObject.Find("timetext").GetComponent<times>().countTime);
            GetComponent<textkakikomi3>().enabled = true;
            GameObject.Find("timetext").GetComponent<times>().enabled = false;
            GameObject.Find("Character").GetComponent<AudioSource>().enabled = false;
            GameObject.Find("sound").GetComponent<Clearsound>().enabled = true;
            player = GameObject.FindWithTag("Player");
            player.layer = LayerMask.NameToLayer("sibou");
            GameObject.Find("Character").GetComponent<Animator>().Play("kuria");
            GameObject.Find("BackGround").GetComponent<AudioSource>().enabled = false;
            GameObject.Find("Character").GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeAll;

            // E runs for about 4 seconds: 1 second before the fade starts and 3 more before the
            // load.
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

        SceneManager.LoadScene("ClearScene3");
    }
}
