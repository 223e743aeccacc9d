/*
 * On start, copies the Score of the scoreText object into SCORE2, appends it to rank4.txt under
 * persistentDataPath, then prints every line of the file to the console.
 */
using System.IO;
using UnityEngine;

public class textkakikomi4 : MonoBehaviour
{
    void Start()
    {
        WriteAndRead(string.Empty);
        print( Application.dataPath );
        
    }

  public void  WriteAndRead( string text  )
  {

    PlayerPrefs.SetFloat("SCORE2", GameObject.Find ("scoreText").GetComponent<score> ().Score);
    float endlessScore = PlayerPrefs.GetFloat("SCORE2");//スコアを入れる
    FileInfo fi = new FileInfo(Application.persistentDataPath + "/rank4.txt");

    StreamWriter sw = fi.AppendText();
   
    
    // F0 rounds to a whole number and pads to six characters, so 1234.6 becomes "  1235".
    sw.WriteLine(endlessScore.ToString("F0").PadLeft(6,' ')) ;
    sw.Flush();
    sw.Close();

    StreamReader sr = new StreamReader( fi.OpenRead());

    while (sr.Peek() != -1)
    {
        print(sr.ReadLine());
    }
    sr.Close();

    
  }
}
