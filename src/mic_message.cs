/*
 * On start, asks Android through JNI whether the RECORD_AUDIO permission is held. If it is not,
 * the Text on "MicMessage" is enabled so the notice appears; if it is, the text is left as it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class mic_message : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // The using blocks release the Java object references as soon as the check is done.
        using (AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject activity = player.GetStatic<AndroidJavaObject>("currentActivity"))
        using (AndroidJavaClass support = new AndroidJavaClass("android.support.v4.content.ContextCompat"))
        {
            // 操作パーミッション許可・不許可の判定
            int checkSelfPermission = support.CallStatic<int>("checkSelfPermission", activity, "android.permission.RECORD_AUDIO");

            // 操作パーミッションが許可の場合
            if (checkSelfPermission == 0)
            {
                // メッセージ非表示
            }
            // 操作パーミッションが不許可の場合
            else
            {
                // メッセージ表示
                GameObject.Find("MicMessage").GetComponent<Text>().enabled = true;
            }
        }
    }
}
