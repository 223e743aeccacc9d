// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api): an ad service is not rebuilt.
// No request leaves the machine and no ad is served; each ad keeps its state, readable, and each
// call writes a line to the log (standard error).
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition
    {
        Bottom
    }

    /// <summary>An ad: LoadAd marks it loaded, Show shows it once loaded, Destroy releases it.</summary>
    public abstract class Ad
    {
        public readonly string adUnitId;

        protected Ad(string adUnitId) => this.adUnitId = adUnitId;

        public bool IsLoaded { get; private set; }
        public bool IsShown { get; protected set; }
        public bool IsDestroyed { get; private set; }

        public void LoadAd(AdRequest request)
        {
            IsLoaded = !IsDestroyed;
            Log("LoadAd");
        }

        public void Show()
        {
            IsShown = IsLoaded;
            Log("Show");
        }

        public void Destroy()
        {
            IsDestroyed = true;
            IsLoaded = IsShown = false;
            Log("Destroy");
        }

        protected void Log(string call) =>
            Console.Error.WriteLine($"{GetType().Name}({adUnitId}).{call}: loaded {IsLoaded}, shown {IsShown}");
    }

    public class BannerView : Ad
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) : base(adUnitId) { }

        public void Hide()
        {
            IsShown = false;
            Log("Hide");
        }
    }

    public class InterstitialAd : Ad
    {
        public InterstitialAd(string adUnitId) : base(adUnitId) { }
    }

    public enum PurchaseResolutionType
    {
        Canceled,
        Failure,
        Success
    }

    /// <summary>An in-app purchase that the plug-in hands on; the game creates none.</summary>
    public interface ICustomInAppPurchase
    {
        string ProductId { get; }

        void RecordResolution(PurchaseResolutionType resolution);
    }
}
