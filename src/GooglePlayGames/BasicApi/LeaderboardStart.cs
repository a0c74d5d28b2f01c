namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// An enumeration describing whether to load the "top scores" version
    /// of a leaderboard or the "player-centered" version.
    /// </summary>
    public enum LeaderboardStart
    {
        /// <summary>
        /// Values start at 1; a zero value matches neither member.
        /// </summary>
        TopScores = 1,
        PlayerCentered = 2,
    }
}
