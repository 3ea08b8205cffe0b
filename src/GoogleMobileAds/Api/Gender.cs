namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Defines the set of allowed gender values for a user.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// This is the first member, so an unset Gender value is Unknown.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
