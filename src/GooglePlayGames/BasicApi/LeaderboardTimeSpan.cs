namespace GooglePlayGames.BasicApi
{
    /// <summary>
    ///  An enumeration indicating the timespan used when loading a leaderboard
    /// </summary>
    public enum LeaderboardTimeSpan
    {
        /// <summary>
        /// Values run 1 to 3; zero is not a valid time span.
        /// </summary>
        Daily = 1,
        Weekly = 2,
        AllTime = 3,
    }
}
