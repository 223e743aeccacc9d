/*
 * Checks the menu and navigation scripts. Each button is expected to write its preferences at once
 * and load a scene after a short delay. For several buttons the scene name is built from saved
 * values such as CLEARSTAGE or RETRY, so the tests set those values first.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
    [Fact]
    public void ChoosingALanguageSavesItAndGoesHome()
    {
        // startmae33 stores language 2 in gengo.
        Make<startmae33>("Button").ButtonPush();
        Assert.Equal(2, PlayerPrefs.GetInt("gengo"));
        AssertLoadsAfter(0.3f, "ToHomeScene");
    }

    [Fact]
    public void HomeSceneFollowsTheClearedStage()
    {
        Make<sutamae>("Button").ButtonPush();
        AssertLoadsAfter(0.3f, "startmae2");

        Make<startmae2>("startmae2");
        Run(0.1f);
        Assert.Equal("startmae2", Active);
        // With no cleared stage, startmae2 stays where it is. It switches within one step once
        // CLEARSTAGE becomes 3, so the value is read while the scene runs, not only on start.
        PlayerPrefs.SetInt("CLEARSTAGE", 3);
        Run(0.02f);
        Assert.Equal("HomeScene3", Active);
    }

    [Fact]
    public void StartingAStageLoadsItAndSetsTheRetry()
    {
        Make<start4>("Button").ButtonPush();
        Make<retryset4>("retryset");
        AssertLoadsAfter(0.3f, "StageScene4");
        Assert.Equal(4, PlayerPrefs.GetInt("RETRY"));
    }

    [Fact]
    public void RetryReloadsTheSceneRetryNames()
    {
        retry button = Make<retry>("Button");
        button.ButtonPush();
        Run(1);
        // With RETRY unset, nothing is loaded even after a full second, so the active scene name
        // stays empty.
        Assert.Equal(string.Empty, Active);

        PlayerPrefs.SetInt("RETRY", 7);
        button.ButtonPush();
        // A RETRY of 7 leads to endless_1.
        AssertLoadsAfter(0.2f, "endless_1");
    }

    [Fact]
    public void ResetStopsTheMusicAndGoesToTheClearedHome()
    {
        PlayerPrefs.SetInt("CLEARSTAGE", 3);
        Make<AudioSource>("BackGround");
        Make<reset>("Button").ButtonPush();
        Run(0.02f);
        Assert.Null(GameObject.Find("BackGround"));
        // The scene is HomeScene3 because CLEARSTAGE is 3, and it is reached 0.2 s after the push.
        AssertLoadsAfter(0.18f, "HomeScene3");
    }

    [Fact]
    public void EndlessResetZeroesTheRunAndReleasesTheInterstitial()
    {
        PlayerPrefs.SetFloat("TIMETIME", 12);
        PlayerPrefs.SetFloat("SCORE", 340);
        AdMob2 ads = Make<AdMob2>("banner2");
        Make<Canvas>("Canvas22");
        // This step lets AdMob2 create its interstitial before reset3 releases it.
        Run(0.02f);
        Make<reset3>("Button").ButtonPush();
        Assert.Equal(0, PlayerPrefs.GetFloat("TIMETIME"));
        Assert.Equal(0, PlayerPrefs.GetFloat("SCORE"));
        AssertLoadsAfter(0.2f, "ToHomeScene");
        Assert.True(ads.interstitial.IsDestroyed);
    }

    [Fact]
    public void DatadeleteClearsAllSavedData()
    {
        PlayerPrefs.SetInt("CLEARSTAGE", 3);
        PlayerPrefs.SetFloat("TIME", 12.5f);
        Make<Datadelete>("Datadelete");
        Run(0.02f);
        Assert.Equal(0, PlayerPrefs.GetInt("CLEARSTAGE"));
        Assert.Equal(0, PlayerPrefs.GetFloat("TIME"));
    }

    [Fact]
    public void EscapeReleasesTheInterstitialAndQuitsLater()
    {
        AdMob2 ads = Make<AdMob2>("banner2");
        Make<quit>("quit");
        Run(0.1f);
        Engine.Press(KeyCode.Escape);
        Run(0.02f);
        Assert.True(ads.interstitial.IsDestroyed);
        // Quitting has not happened 0.2 s after Escape, but it has by 0.22 s.
        Run(0.18f);
        Assert.False(Engine.HasQuit);
        Run(0.02f);
        Assert.True(Engine.HasQuit);
    }

    [Fact]
    public void HomeIconIsPlaced()
    {
        RectTransform icon = Make<RectTransform>("HomeIcon");
        Make<Homeiconmove>("Homeiconmove");
        // The icon is placed as soon as Homeiconmove is created, with no step run.
        Assert.Equal(302, icon.localPosition.x);
        Assert.Equal(-200, icon.localPosition.y);
    }
}
