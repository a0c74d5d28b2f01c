namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Indicate whether a leaderboard is a public leaderboard or a social
    /// leaderboard (restricted to a user's circles).
    /// </summary>
    public enum LeaderboardCollection
    {
        /// <summary>
        /// Values start at 1, so default(LeaderboardCollection) is 0 and matches no member.
        /// </summary>
        Public = 1,
        Social = 2,
    }
}
