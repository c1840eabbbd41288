namespace GooglePlayGames.BasicApi.Multiplayer
{
    /// <summary>
    /// Delegate that represents a callback when this client is ready
    /// to join a turn based match.
    /// </summary>
    /// <param name="match">
    /// The turn based match that this user may join.
    /// </param>
    /// <param name="shouldAutoLaunch">Indicates that the player clicked on
    /// an invitation in the notification tray, so the title screen should
    /// join the game specified by the invitation.  Auto accept should only
    /// be set to true once.</param>
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}
