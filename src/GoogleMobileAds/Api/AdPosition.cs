namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum used to define the alignment of an AdView upon return to the main Unity View.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Top and Bottom are the only banner placements defined here.
        /// </summary>
        Top,
        Bottom
    };
}
