/*
 * ButtonPush starts E, which destroys "BackGround", waits 0.2 seconds, then picks a home scene
 * from "CLEARSTAGE". The value 2 loads HomeScene2 and 3 loads HomeScene3; anything else, including
 * 0 when unset, loads HomeScene1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class reset : MonoBehaviour
{

    public bool delete = false;

    void Awake()
    {

    }

    // ボタンが押されたら
    public void ButtonPush()
    {
        // The coroutine is started by name, so E must keep this exact name.
        StartCoroutine("E");
    }

    // Update is called once per frame
    void Update()
    {
    }

    IEnumerator E()
    {
        Destroy(GameObject.Find("BackGround"));
        yield return new WaitForSeconds(0.2f);

        int ClearStage = PlayerPrefs.GetInt("CLEARSTAGE");
        if (ClearStage == 2)
        {
            SceneManager.LoadScene("HomeScene2");
        }
        else if (ClearStage == 3)
        {
            SceneManager.LoadScene("HomeScene3");
        }
        else
        {
            SceneManager.LoadScene("HomeScene1");
        }
    }
}
