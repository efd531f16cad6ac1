using System;
using GoogleMobileAds.Api;
namespace GoogleMobileAds.Common
{

    /// <summary>
    /// Results of LoadAd come back only through these events, not as a return value.
    /// </summary>
    public interface IAdLoaderClient
    {
        // Raised when an ad fails to load into the ad loader.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Notifies the parent app that a custom native ad has loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Loads an ad into the AdLoader.
        void LoadAd(AdRequest request);
    }
}
