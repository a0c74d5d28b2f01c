namespace GooglePlayGames
{
    using System;

    /// <summary>
    /// Delegate used to report progress towards an achievement.
    /// </summary>
    internal delegate void ReportProgress(string id, double progress, Action<bool> callback);
}
