namespace GooglePlayGames.BasicApi.Events
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Interface for an events client. Games can use this interface to
    /// access Play Games Services Event API.
    /// </summary>
    public interface IEventsClient
    {
        /// <summary>
        /// Fetch all events this player can see.
        /// </summary>
        /// <param name="source">The source to load data from.</param>
        /// <param name="callback">Callback.</param>
        void FetchAllEvents(
            DataSource source,
            Action<ResponseStatus, List<IEvent>> callback);

        /// <summary>
        /// Fetch a specific event by event id if visible to the player.
        /// </summary>
        /// <param name="source">The source to load data from.</param>
        /// <param name="eventId">Event identifier.</param>
        /// <param name="callback">Callback.</param>
        void FetchEvent(
            DataSource source,
            string eventId,
            Action<ResponseStatus, IEvent> callback);

        /// <summary>
        /// Increments the event by the specified number of steps.
        /// </summary>
        /// <param name="eventId">Event identifier.</param>
        /// <param name="stepsToIncrement">Steps to increment.</param>
        void IncrementEvent(string eventId, uint stepsToIncrement);
    }
}
