using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Pass PerformClick an asset name from GetAvailableAssetNames. Image and text lookups return
    /// null for the wrong asset type.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        // Returns a string representing a native ad type, or id.
        string GetTemplateId();

        // Returns an image asset pointed to by key.
        // Should default to null when the key isn't an image or the client can't convert the type.
        byte[] GetImageByteArray(string key);

        // Returns a list of the assets available in the ad.
        List<string> GetAvailableAssetNames();

        // Returns a string asset representing the asset pointed to by key.
        // Defaults to null when the key isn't a string or the client can't return a string
        string GetText(string key);

        // Fires the underlying event that the click comes from.
        void PerformClick(string assetName);

        // Registers the underlying view as the source of an impression.
        void RecordImpression();
    }
}
