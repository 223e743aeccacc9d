/*
 * Each frame reads the "gengo" PlayerPrefs value and, on the ranktimeNo object, enables one of
 * three TextLocalizer components for the values 1, 2 or 3, disabling the other two.
 */
using UnityEngine;

public class Honyaku10Script : MonoBehaviour
{

    int gengo_num;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Read every frame, so a change saved elsewhere takes effect without reloading. Any value
        // other than 1 to 3, including the default of 0 for a missing key, leaves the components
        // as they are.
        gengo_num = PlayerPrefs.GetInt("gengo");

        if (gengo_num == 1)
        {
            GameObject.Find("ranktimeNo").GetComponent<TextLocalizer>().enabled = true;
            GameObject.Find("ranktimeNo").GetComponent<TextLocalizer2>().enabled = false;
            GameObject.Find("ranktimeNo").GetComponent<TextLocalizer3>().enabled = false;
        }
        else if (gengo_num == 2)
        {
            GameObject.Find("ranktimeNo").GetComponent<TextLocalizer2>().enabled = true;
            GameObject.Find("ranktimeNo").GetComponent<TextLocalizer>().enabled = false;
            GameObject.Find("ranktimeNo").GetComponent<TextLocalizer3>().enabled = false;
        }
        else if (gengo_num == 3)
        {
            GameObject.Find("ranktimeNo").GetComponent<TextLocalizer3>().enabled = true;
            GameObject.Find("ranktimeNo").GetComponent<TextLocalizer>().enabled = false;
            GameObject.Find("ranktimeNo").GetComponent<TextLocalizer2>().enabled = false;
        }
    }
}
