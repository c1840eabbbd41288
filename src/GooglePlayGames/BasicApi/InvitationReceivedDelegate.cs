namespace GooglePlayGames.BasicApi
{
    using GooglePlayGames.BasicApi.Multiplayer;

    /// <summary>
    /// Delegate that represents a callback when an invitation is received.
    /// </summary>
    /// <remarks>
    /// Note, depending on the nature of the callback, it could contain
    /// either an invitation or a turn based match.  At this time, GPG doesn't
    /// support real time multiplayer.
    /// </remarks>
    /// <param name="invitation">The received invitation</param>
    /// <param name="shouldAutoAccept">Indicates that the player clicked on
    /// an invitation in the notification tray, so the title screen should
    /// join the game specified by the invitation.  Auto accept should only
    /// be set to true once.</param>
    public delegate void InvitationReceivedDelegate(Invitation invitation, bool shouldAutoAccept);
}
