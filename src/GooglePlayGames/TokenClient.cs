namespace GooglePlayGames
{
    /// <summary>
    /// Every getter returns null when its value is unavailable, so callers must check before use.
    /// The two server methods take a server client identifier and return a token for that server.
    /// </summary>
    internal interface TokenClient
    {
        /// <summary>
        /// Gets the cross-platform email returned by the PGS C++ SDK.
        /// </summary>
        /// <returns>Returns the email, or null if unavailable.</returns>
        string GetEmail();

        /// <summary>
        /// Gets the cross-platform access token returned by the PGS C++ SDK.
        /// </summary>
        /// <returns>Returns the access token, or null if unavailable..</returns>
        string GetAccessToken();

        /// <summary>
        /// Gets the cross-platform token returned by the PGS C++ SDK.
        /// </summary>
        /// <returns>Returns the authorization token, or null if unavailable..</returns>
        /// <param name="serverClientId">Server client identifier.</param>
        string GetAuthorizationCode(string serverClientId);

        /// <summary>
        /// Gets the cross-platform ID token returned by the PGS C++ SDK.
        /// </summary>
        /// <returns>Returns the ID token, or null if unavailable..</returns>
        /// <param name="serverClientId">Server client identifier.</param>
        string GetIdToken(string serverClientId);
    }
}
