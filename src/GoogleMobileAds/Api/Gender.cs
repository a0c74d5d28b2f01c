namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Describes a user's gender. Used by ad targeting to show relevant
    /// ads.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// The unknown gender.
        /// </summary>
        Unknown,

        /// <summary>
        /// The male gender.
        /// </summary>
        Male,

        /// <summary>
        /// The female gender.
        /// </summary>
        Female
    }
}
