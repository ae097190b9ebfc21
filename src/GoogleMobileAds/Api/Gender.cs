namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum containing the various android genders that Ad Request can use to determine the gender
    /// of the user.
    /// </summary>
    /// <seealso cref="GoogleMobileAds.Api.AdRequest"/>
    public enum Gender
    {
        /// <summary>
        /// Unknown is declared first, so it is the default value, 0.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
