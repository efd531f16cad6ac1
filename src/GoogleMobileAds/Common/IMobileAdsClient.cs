using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// These settings apply to the whole app, not to a single ad.
    /// </summary>
    public interface IMobileAdsClient
    {
        // Initializes the Google Mobile Ads SDK.
        void Initialize(string appId);

        // Sets the application's volume.
        void SetApplicationVolume(float volume);

        // Sets the application muted.
        void SetApplicationMuted(bool muted);

        // Sets whether or not to pause ad playback on app pause.
        void SetiOSAppPauseOnBackground(bool pause);
    }
}
