/*
 * On start, appends the saved TIME value to rank.txt under persistentDataPath, then reads the
 * whole file back and prints each line to the console.
 */
using System.IO;
using UnityEngine;

public class textkakikomi : MonoBehaviour
{
    void Start()
    {
        WriteAndRead(string.Empty);
        print( Application.dataPath );
        
    }

  public void  WriteAndRead( string text  )
  {
    float clearTime = PlayerPrefs.GetFloat("TIME");//クリアタイムを入れる
    FileInfo fi = new FileInfo(Application.persistentDataPath + "/rank.txt");

    StreamWriter sw = fi.AppendText();
   
    
    // Two decimals padded to six characters, so 12.3 is written as " 12.30".
    sw.WriteLine(clearTime.ToString("F2").PadLeft(6,' ')) ;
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
