// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api): no ad network here.
// A request fills at once unless ADS_OFFLINE=1; a shown ad is one "[ad]" line on the console.
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        /// <summary>
        /// Does nothing here, while the plug-in's Initialize starts the Mobile Ads SDK.
        /// </summary>
        public static void Initialize(string appId) { }
    }

    public class AdRequest
    {
        internal static bool Fills
        {
            get { return Environment.GetEnvironmentVariable("ADS_OFFLINE") != "1"; }
        }

        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition { Bottom }

    public class BannerView
    {
        readonly string adUnitId;
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            if (AdRequest.Fills) Console.WriteLine("[ad] banner " + adUnitId + " at " + position);
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

        /// <summary>
        /// Loads at once and raises no events, where the plug-in's interstitial loads in the
        /// background.
        /// </summary>
        public void LoadAd(AdRequest request) { loaded = AdRequest.Fills; }
        public bool IsLoaded() { return loaded; }
        public void Destroy() { loaded = false; }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Console.WriteLine("[ad] interstitial " + adUnitId);
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class Reward : EventArgs
    {
    }

    public class RewardBasedVideoAd
    {
        public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd();

        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<EventArgs> OnAdClosed;

        string adUnitId;
        bool loaded;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            this.adUnitId = adUnitId;
            // Success raises no event here, while the plug-in raises OnAdLoaded once a video is
            // ready.
            loaded = AdRequest.Fills;
            if (!loaded) OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs());
        }

        public bool IsLoaded() { return loaded; }

        // The video plays to its end at once.
        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Console.WriteLine("[ad] rewarded video " + adUnitId);
            OnAdRewarded?.Invoke(this, new Reward());
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
