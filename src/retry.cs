/*
 * ButtonPush reads the "RETRY" number and starts the matching coroutine, which waits 0.2 seconds
 * and loads that scene. Each retryset script writes this number on scene start, from 1 in retryset
 * to 9 in retryset9. Values 1 to 5 map to StageScene through StageScene5, 6 maps to endless, and 7
 * to 9 map to endless_1 through endless_3. Any other value, including 0 when unset, starts
 * nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class retry : MonoBehaviour
{

    void Awake()
    {

    }

    // ボタンが押されたら
    public void ButtonPush()
    {
        // For example, a scene holding retryset3 stores 3, so this press starts G, which loads
        // StageScene3.
        int retry = PlayerPrefs.GetInt("RETRY");
        if (retry == 1)
        {
            // StartCoroutine with a string finds the method by name, so E through M must keep
            // these names.
            StartCoroutine("E");
        }
        if (retry == 2)
        {
            StartCoroutine("F");
        }
        if (retry == 3)
        {
            StartCoroutine("G");
        }
        if (retry == 4)
        {
            StartCoroutine("H");
        }
        if (retry == 5)
        {
            StartCoroutine("I");
        }
        if (retry == 6)
        {
            StartCoroutine("J");
        }
        if (retry == 7)
        {
            StartCoroutine("K");
        }
        if (retry == 8)
        {
            StartCoroutine("L");
        }
        if (retry == 9)
        {
            StartCoroutine("M");
        }
    }

    IEnumerator E()
    {
        // Each coroutine waits 0.2 seconds before loading.
        yield return new WaitForSeconds(0.2f);
        SceneManager.LoadScene("StageScene");
    }
    IEnumerator F()
    {
        yield return new WaitForSeconds(0.2f);
        SceneManager.LoadScene("StageScene2");
    }
    IEnumerator G()
    {
        yield return new WaitForSeconds(0.2f);
        SceneManager.LoadScene("StageScene3");
    }
    IEnumerator H()
    {
        yield return new WaitForSeconds(0.2f);
        SceneManager.LoadScene("StageScene4");
    }
    IEnumerator I()
    {
        yield return new WaitForSeconds(0.2f);
        SceneManager.LoadScene("StageScene5");
    }
    IEnumerator J()
    {
        yield return new WaitForSeconds(0.2f);
        SceneManager.LoadScene("endless");
    }
    IEnumerator K()
    {
        yield return new WaitForSeconds(0.2f);
        SceneManager.LoadScene("endless_1");
    }
    IEnumerator L()
    {
        yield return new WaitForSeconds(0.2f);
        SceneManager.LoadScene("endless_2");
    }
    IEnumerator M()
    {
        yield return new WaitForSeconds(0.2f);
        SceneManager.LoadScene("endless_3");
    }
}
