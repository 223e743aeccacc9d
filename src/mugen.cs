/*
 * Carries score and timer across endless scenes. On start it restores both from PlayerPrefs into
 * the times and score components, then shows the HUD canvas, timer and background audio. When the
 * Player touches this object, it saves both values back and loads one of three endless scenes at
 * random.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class mugen : MonoBehaviour
{
    public float scores;

    // Use this for initialization
    void Start()
    {
        // "SCORE" reads 0 the first time, when nothing has been saved.
        scores = PlayerPrefs.GetFloat("SCORE");

        GameObject.Find("timetext").GetComponent<times>().countTime = PlayerPrefs.GetFloat("TIMETIME");
        GameObject.Find("scoreText").GetComponent<score>().Score = scores;
        // "F0" shows the float rounded to a whole number; for example, 12.6 shows as "13".
        GameObject.Find("scoreText").GetComponent<Text>().text = scores.ToString("F0");

        GameObject.Find("Canvas22").GetComponent<Canvas>().enabled = true;
        GameObject.Find("timetext").GetComponent<times>().enabled = true;
        GameObject.Find("BackGround").GetComponent<AudioSource>().enabled = true;
    }

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            // Saving before LoadScene lets the next scene's Start pick up the same values.
            PlayerPrefs.SetFloat("TIMETIME", GameObject.Find("timetext").GetComponent<times>().countTime);
            PlayerPrefs.SetFloat("SCORE", GameObject.Find("scoreText").GetComponent<score>().Score);

            // Random.Range with int arguments excludes the upper bound, so rnd is 1, 2 or 3, and
            // each value loads one scene.
            int rnd = Random.Range(1, 4);

            if (rnd == 1)
            {
               SceneManager.LoadScene("endless_1");
            }

            if (rnd == 2)
            {
                SceneManager.LoadScene("endless_2");
            }

            if (rnd == 3)
            {
                SceneManager.LoadScene("endless_3");
            }
        }
    }
}
