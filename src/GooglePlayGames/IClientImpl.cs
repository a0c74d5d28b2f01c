namespace GooglePlayGames
{
    using GooglePlayGames.Native.PInvoke;

    /// <summary>
    /// Used for providing various classes implementing utility functions
    /// used by Google Play Games.
    /// </summary>
    internal interface IClientImpl
    {
        /// <summary>
        /// Creates a cross platform helper object used to acquire various
        /// platform attributes.
        /// </summary>
        /// <returns>The platform configuration.</returns>
        PlatformConfiguration CreatePlatformConfiguration();

        /// <summary>
        /// Creates the token client.
        /// </summary>
        /// <returns>The token client.</returns>
        TokenClient CreateTokenClient();
    }
}
