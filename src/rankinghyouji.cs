/*
 * Every frame, reads the whole of sort.txt from persistentDataPath and puts it on this object's
 * Text. If the file is missing or unreadable, it shows "---" instead.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public class rankinghyouji : MonoBehaviour
{

    //ファイル読み込み(string)用
    string guitxt = string.Empty;

    /// <summary>
    /// Reading on every frame means new file contents appear without reloading the scene.
    /// </summary>
    void Update()
    {
        //ファイルを読み込んで成型し出力
        ReadFile();

        //文字に成型して画面に出力
        this.GetComponent<Text>().text = guitxt;
    }

    //ファイルを読み込んで成型、出力関数
    private void ReadFile()
    {
        //読み込むファイルの指定(まだ無い状態で実行するとエラー表示もあり)
        FileInfo data = new FileInfo(Application.persistentDataPath + "/" + "sort.txt");

        // Any exception is caught, such as FileNotFoundException before the file exists, so the
        // display falls back to the default text.
        try
        {
            //ファイル内のテキストをすべて読み込んで出力
            using (StreamReader reader = new StreamReader(data.OpenRead()))
            {
                guitxt = reader.ReadToEnd();
            }
        }
        catch (System.Exception)
        {
            //すべて読み込めなかったらエラーで表示されるテキスト設定
            guitxt = this.SetDefaultText();
        }
    }

    /// データが無い場合に表示するテキストです。
    private string SetDefaultText()
    {
        return "---";
    }
}
