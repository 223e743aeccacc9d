/*
 * On scene start, releases the native banner held by the "banner" object's AdMob component, then
 * removes that object.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdMob6 : MonoBehaviour {

	public BannerView bannerView;

	// Use this for initialization
	void Start () {
		// --- bannerを破壊 --- //
		// 前のシーンで置かれたbannerを破壊する。
		// 最初のシーンのときは破壊するbannerがないので、エラーになる
		GameObject banner = GameObject.Find ("banner");
		banner.GetComponent< AdMob >().bannerView.Destroy();
		Destroy (banner);
	}
}
