/*
 * When the button is pressed, releases the interstitial ad loaded by the AdMob2 component on
 * "banner2", then removes that object.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdMob5 : MonoBehaviour {

	public InterstitialAd interstitial;

	//ボタンを押したときに起動する関数
	public void ButtonPush(){
		// --- interstitialを破壊 --- //
		// 前のシーンで置かれたinterstitialを破壊する。
		// 最初のシーンのときは破壊するinterstitialがないので、エラーになる
		GameObject banner2 = GameObject.Find ("banner2");
		banner2.GetComponent< AdMob2 >().interstitial.Destroy();
		Destroy (banner2);
	}
}
