/*
 * Each frame, reads the saved language number under "gengo" and turns on one of four localizer
 * components on the "SaveMessage" object, turning the other three off. The value 1 selects
 * TextLocalizer, 2 TextLocalizer2, 3 TextLocalizer3 and 4 TextLocalizer4. Any other value leaves
 * the components as they were. Because it runs in Update, a newly stored number takes effect on
 * the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class honyaku22 : MonoBehaviour
{

	void Start ()
    {
		
	}
	
	void Update ()
    {
        // PlayerPrefs.GetInt returns 0 when "gengo" was never saved, and 0 matches none of the
        // branches below.
        int changeLanguage = PlayerPrefs.GetInt("gengo");

        if (changeLanguage == 1)
        {
            // Each branch enables its own localizer first, then disables the other three. The
            // object is found by name on every call, so a missing "SaveMessage" makes GetComponent
            // throw.
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer>().enabled = true;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer2>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer3>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer4>().enabled = false;
        }

        if (changeLanguage == 2)
        {
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer2>().enabled = true;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer3>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer4>().enabled = false;
        }

        if (changeLanguage == 3)
        {
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer3>().enabled = true;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer2>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer4>().enabled = false;
        }

        if (changeLanguage == 4)
        {
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer4>().enabled = true;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer2>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer3>().enabled = false;
        }
    }
}
