namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// Initialization status.
    /// </summary>
    public enum InitializationStatus
    {
        /// <summary>
        /// Success.
        /// </summary>
        Success = 0,

        /// <summary>
        /// The version update is required.
        /// </summary>
        VersionUpdateRequired = 1,

        /// <summary>
        /// The internal error occured.
        /// </summary>
        InternalError = 2
    }
}
