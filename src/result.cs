/*
 * Each frame, writes the saved finish time under "TIME" to the "laptimetext" Text as "FinishTime"
 * plus two decimals plus "sec"; for example, 12.5 becomes "FinishTime12.50sec". The text is
 * written only when "gengo" is 1 to 4. All four branches produce the same string, and any other
 * value leaves the text unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class result : MonoBehaviour {

    // Use this for initialization
    void Start()
    {
    }
	
	// Update is called once per frame
	void Update ()
    {
        // GetFloat returns 0 if TIME was never saved, which shows as "FinishTime0.00sec".
        float time = PlayerPrefs.GetFloat("TIME");
        int changeLanguage = PlayerPrefs.GetInt("gengo");

        if (changeLanguage == 1)
        {
            GameObject.Find("laptimetext").GetComponent<Text>().text = "FinishTime" + time.ToString("F2") + "sec";
        }
        if (changeLanguage == 3)
        {
            GameObject.Find("laptimetext").GetComponent<Text>().text = "FinishTime" + time.ToString("F2") + "sec";
        }
        if (changeLanguage == 2)
        {
            GameObject.Find("laptimetext").GetComponent<Text>().text = "FinishTime" + time.ToString("F2") + "sec";
        }
        if (changeLanguage == 4)
        {
            GameObject.Find("laptimetext").GetComponent<Text>().text = "FinishTime" + time.ToString("F2") + "sec";
        }
    }
}
