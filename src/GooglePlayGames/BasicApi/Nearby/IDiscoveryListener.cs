namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// Discovery listener.
    /// </summary>
    public interface IDiscoveryListener
    {
        /// <summary>
        /// Raised when an endpoint has been discovered.
        /// </summary>
        /// <param name="discoveredEndpoint">The discovered endpoint.</param>
        void OnEndpointFound(EndpointDetails discoveredEndpoint);

        /// <summary>
        /// Raised when an existing endpoint is no longer available.
        /// </summary>
        /// <param name="lostEndpointId">The endpoint id.</param>
        void OnEndpointLost(string lostEndpointId);
    }
}
