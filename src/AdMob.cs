using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdMob : MonoBehaviour {

	public BannerView bannerView;

	void Awake(){
		RequestBanner ();
	}

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
	}

	public void RequestBanner(){
		#if UNITY_EDITOR
		string adUnitId = "unused";
		#elif UNITY_ANDROID
		string adUnitId = "YOUR_ANDROID_BANNER_AD_UNIT_ID";
		#elif UNITY_IPHONE
		string adUnitId = "YOUR_IOS_BANNER_AD_UNIT_ID";
		#else
		string adUnitId = "unexpected_platform";
		#endif

		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Bottom); // バナーサイズを定義し、バナーを本体へロード
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerView.LoadAd (request);
	}

	public void show(){
		bannerView.Show ();
	}

	public void hide(){
		bannerView.Hide ();
	}

	public void destroy(){
		bannerView.Destroy ();
	}
}
