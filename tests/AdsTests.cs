/*
 * Drives the ad scripts through the test scene and checks the ad objects they hold. AdMob, AdMob3
 * and AdMob4 each act on the same banner object: one loads its banner, one shows it, one releases
 * it. The trigger components count plays in the KOUKOKU preference, which decides when AdMob2's
 * interstitial is shown.
 */
using UnityEngine;
using Xunit;

public class AdsTests : Scene
{
    [Fact]
    public void BannerIsRequestedShownAndReleased()
    {
        AdMob first = Make<AdMob>("banner");
        Assert.True(first.bannerView.IsLoaded);
        first.destroy();
        Assert.True(first.bannerView.IsDestroyed);

        // From an empty scene, AdMob3 is expected to find the inactive banner under its holder,
        // reactivate it and show its ad within one 0.02 s step.
        Engine.Reset();
        GameObject holder = Make("GameObjectbanner");
        GameObject banner = Make("banner", typeof(AdMob));
        banner.transform.SetParent(holder.transform);
        banner.SetActive(false);
        Make<AdMob3>("AdMob3");
        Run(0.02f);
        Assert.True(banner.activeSelf);
        Assert.True(banner.GetComponent<AdMob>().bannerView.IsShown);

        // Pushing AdMob4 releases the banner ad at once, and the banner object itself is gone one
        // step later.
        Make<AdMob4>("Button").ButtonPush();
        Assert.True(banner.GetComponent<AdMob>().bannerView.IsDestroyed);
        Run(0.02f);
        Assert.Null(GameObject.Find("banner"));
    }

    [Fact]
    public void InterstitialShowsOnEveryFifthPlay()
    {
        PlayerPrefs.SetInt("KOUKOKU", 3);
        AdMob2 ads = Make<AdMob2>("banner2");
        Make("banner_Trigger", typeof(koukokuTrigger2), typeof(koukokuTrigger));
        Run(0.02f);
        Assert.Equal(4, PlayerPrefs.GetInt("KOUKOKU"));
        Assert.False(ads.interstitial.IsShown);

        // KOUKOKU is still 4 from the first half, so this trigger is the fifth play. The
        // interstitial loaded before it is shown, the counter drops to 0 and a fresh interstitial
        // is loaded.
        Engine.Reset();
        ads = Make<AdMob2>("banner2");
        Run(0.02f);
        GoogleMobileAds.Api.InterstitialAd fifth = ads.interstitial;
        Make("banner_Trigger", typeof(koukokuTrigger2), typeof(koukokuTrigger));
        Run(0.02f);
        Assert.True(fifth.IsShown);
        Assert.Equal(0, PlayerPrefs.GetInt("KOUKOKU"));
        Assert.NotSame(fifth, ads.interstitial);
        Assert.True(ads.interstitial.IsLoaded);
    }
}
