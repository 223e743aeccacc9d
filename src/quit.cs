/*
 * On Escape, which is also the Android back button, starts coroutine E and destroys the
 * interstitial on "banner2". E quits the app after 0.2 seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class quit : MonoBehaviour
{

    void Start()
    {
    }

    void Update()
    {
        //もし、Escapeキーを押したら
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            //すぐにはアプリを終了しません。
            //coroutine内の処理が終わったら終了します。
            StartCoroutine("E");
            // This runs in the same frame, before E's wait ends, so the ad is released before
            // Application.Quit.
            GameObject.Find("banner2").GetComponent<AdMob2>().interstitial.Destroy();
        }
    }
    IEnumerator E()
    {
        yield return new WaitForSeconds(0.2f);

        //アプリを終了します
        Application.Quit();
    }
}
