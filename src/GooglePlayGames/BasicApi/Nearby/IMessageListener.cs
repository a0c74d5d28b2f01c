namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// Message listener.
    /// </summary>
    public interface IMessageListener
    {
        /// <summary>
        /// Raised when a connected endpoint has been disconnected.
        /// </summary>
        /// <param name="remoteEndpointId">The endpoint id the
        /// message was received from.</param>
        void OnRemoteEndpointDisconnected(string remoteEndpointId);

        /// <summary>
        /// Raised when a message has been received from a connected endpoint.
        /// </summary>
        /// <param name="remoteEndpointId">The endpoint the message was received
        /// from.</param>
        /// <param name="data">The data that was received.</param>
        /// <param name="isReliableMessage">If set to <c>true</c> it was
        /// received using reliable communications.</param>
        void OnMessageReceived(
            string remoteEndpointId,
            byte[] data,
            bool isReliableMessage);
    }
}
