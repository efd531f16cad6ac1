namespace GoogleMobileAds.Api
{
    // The type of native ad associated with an AdLoader.
    public enum NativeAdType
    {
        // Native ads based on custom native format templates, defined by the publisher.
        CustomTemplate
    }
}
