// Stand-in for the Google Mobile Ads plugin. No network and no ad is really shown: a banner keeps
// whether it is shown, an interstitial or rewarded video "plays" and closes at the next frame, and
// each of these prints a line. The rewarded video's reward is a setting that the start fills.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId) { }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }

    public class Reward : EventArgs
    {
        public string Type { get; set; }
        public double Amount { get; set; }
    }

    public class BannerView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }

        public bool IsShown { get; private set; }

        public void LoadAd(AdRequest request) { }

        public void Show()
        {
            if (!IsShown) Host.Print("[ads] banner shown");
            IsShown = true;
        }

        public void Hide() => IsShown = false;
    }

    public class InterstitialAd
    {
        bool loaded;

        public InterstitialAd(string adUnitId) { }

        public event EventHandler<EventArgs> OnAdClosed;

        public void LoadAd(AdRequest request) => loaded = true;

        public bool IsLoaded() => loaded;

        public void Show()
        {
            loaded = false;
            Host.Print("[ads] interstitial shown");
            Host.Later(() =>
            {
                Host.Print("[ads] interstitial closed");
                OnAdClosed?.Invoke(this, EventArgs.Empty);
            });
        }

        public void Destroy() => loaded = false;
    }

    public class RewardBasedVideoAd
    {
        bool loaded;

        // Settings: the reward the video gives.
        public static string RewardType = "coins";
        public static double RewardAmount;

        static RewardBasedVideoAd instance;

        public static RewardBasedVideoAd Instance => instance ?? (instance = new RewardBasedVideoAd());

        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<EventArgs> OnAdClosed;

        public void LoadAd(AdRequest request, string adUnitId) => loaded = true;

        public bool IsLoaded() => loaded;

        public void Show()
        {
            loaded = false;
            Host.Print("[ads] rewarded video shown");
            Host.Later(() =>
            {
                Host.Print("[ads] rewarded video closed: reward " + RewardAmount + " " + RewardType);
                OnAdRewarded?.Invoke(this, new Reward { Type = RewardType, Amount = RewardAmount });
                OnAdClosed?.Invoke(this, EventArgs.Empty);
            });
        }
    }
}
