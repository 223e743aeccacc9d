using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdMob2 : MonoBehaviour {

	public InterstitialAd interstitial;

	// Use this for initialization
	void Start () {
		RequestInterstitial ();
	}

	public void RequestInterstitial()
	{
		#if UNITY_EDITOR
		string adUnitId = "unused";
		#elif UNITY_ANDROID
		string adUnitId = "YOUR_ANDROID_INTERSTITIAL_AD_UNIT_ID";
		#elif UNITY_IPHONE
		string adUnitId = "YOUR_IOS_INTERSTITIAL_AD_UNIT_ID";
		#else
		string adUnitId = "unexpected_platform";
		#endif

		// Initialize an InterstitialAd.
		interstitial = new InterstitialAd(adUnitId);
		// InterstitialAdをインスタンス化し、リクエスト
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
	}
}
