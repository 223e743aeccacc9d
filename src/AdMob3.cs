/*
 * Reactivates the hidden "banner" object on start and shows its AdMob banner view.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdMob3 : MonoBehaviour {

	public BannerView bannerView;

	// Use this for initialization
	void Start () {
		//何もなければエラーで強制終了するので、おまじない
		GameObject banners = GameObject.Find("GameObjectbanner");
		//アクティブにする子にアクセスしたいので、getChild器を使う
		GameObject gameobject = banners.transform.FindChild("banner").gameObject;
		//アクティブにする
		gameobject.SetActive(true);

		// Find sees only active objects, so this must follow SetActive, whose activation also runs
		// AdMob.Awake to create the view.
		GameObject banner = GameObject.Find ("banner");
		banner.GetComponent< AdMob >().bannerView.Show();
	}

}
