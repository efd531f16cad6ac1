namespace GoogleMobileAds.Api
{
    /// Utility enum representing possible gender values used in an <see cref="AdRequest"/>.
    public enum Gender
    {
        /// <summary>
        /// Unknown is 0, the default value of an unset Gender.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
