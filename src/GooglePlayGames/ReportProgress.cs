namespace GooglePlayGames
{
    /// <summary>
    /// The callback used when reporting progress.  The callback will
    /// include the identifier for the achievement being updated, as well
    /// as the progress stored, and an indicator whether the update succeeded.
    /// </summary>
    internal delegate void ReportProgress(string id, double progress, System.Action<bool> callback);
}
