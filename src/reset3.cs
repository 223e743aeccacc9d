/*
 * E zeroes the saved endless-mode TIMETIME and SCORE and waits 0.2 seconds. It then destroys the
 * interstitial, "banner2" and the "Canvas22" HUD, and loads "ToHomeScene" whatever CLEARSTAGE
 * holds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class reset3 : MonoBehaviour
{
    public bool delete = false;

    void Awake()
    {

    }

    // ボタンが押されたら
    public void ButtonPush()
    {
        StartCoroutine("E");
    }

    // Update is called once per frame
    void Update()
    {
    }

    IEnumerator E()
    {
        // Because mugen's Start reads these keys, zeroing them makes the next endless run begin at
        // 0 score and 0 time.
        PlayerPrefs.SetFloat("TIMETIME", 0.0f);
        PlayerPrefs.SetFloat("SCORE", 0.0f);

        yield return new WaitForSeconds(0.2f);

        // The ad is destroyed before "banner2" is, because Find can only reach AdMob2 while that
        // object exists.
        GameObject.Find("banner2").GetComponent<AdMob2>().interstitial.Destroy();

        Destroy(GameObject.Find("banner2"));

        Destroy(GameObject.Find("Canvas22"));


        int ClearStage = PlayerPrefs.GetInt("CLEARSTAGE");
        if (ClearStage == 2)
        {
            SceneManager.LoadScene("ToHomeScene");
        }
        else if (ClearStage == 3)
        {
            SceneManager.LoadScene("ToHomeScene");
        }
        else
        {
            SceneManager.LoadScene("ToHomeScene");
        }
    }
}
