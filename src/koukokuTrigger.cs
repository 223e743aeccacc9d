/*
 * Counts scene starts in the "KOUKOKU" preference. Once the count equals 5, it shows the
 * interstitial held by AdMob2 on "banner2", resets the count to 0 and requests the next ad.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class koukokuTrigger : MonoBehaviour
{

    public InterstitialAd interstitial;

    public int koukoku = 0;

    // Use this for initialization
    void Start()
    {
        GameObject.Find("banner_Trigger").GetComponent<koukokuTrigger>().koukoku ++;
        PlayerPrefs.SetInt("KOUKOKU", GameObject.Find("banner_Trigger").GetComponent<koukokuTrigger>().koukoku);
    }
	
	void Update ()
    {
        int koukoku = PlayerPrefs.GetInt("KOUKOKU");

        if (koukoku == 5)
        {
            GameObject.Find("banner2").GetComponent<AdMob2>().interstitial.Show();
            // Resetting to 0 means later frames no longer match 5, so the ad is shown once per
            // cycle.
            PlayerPrefs.SetInt("KOUKOKU", 0);
            GameObject.Find("banner2").GetComponent<AdMob2>().RequestInterstitial();
        }
	}
}
