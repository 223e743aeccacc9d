using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdMob7 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// --- interstitialを破壊 --- //
		GameObject banner2 = GameObject.Find ("banner2");
		// If no active "banner2" exists, Find returns null and this throws.
		banner2.GetComponent< AdMob2 >().interstitial.Destroy();
		Destroy (banner2);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
