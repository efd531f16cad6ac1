namespace GoogleMobileAds.Api
{
    /// Screen positions that a banner can occupy.
    public enum AdPosition
    {
        /// <summary>
        /// Explicit values fix each member's int, so reordering the list keeps them.
        /// </summary>
        Top = 0,
        Bottom = 1,
        TopLeft = 2,
        TopRight = 3,
        BottomLeft = 4,
        BottomRight = 5,
        Center = 6,
    }
}
