namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// The status of an interaction with the Saved Game Select UI flow.
    /// </summary>
    public enum SelectUIStatus
    {
        /// <summary>
        /// Indicates the user successfully selected a save game.
        /// </summary>
        SavedGameSelected = 1,

        /// <summary>
        /// Indicates the user closed the UI without selecting a save game.
        /// </summary>
        UserClosedUI = 2,

        /// <summary>
        /// Indicates general internal error, such as failing to
        /// connect, failing to display UI etc.
        /// </summary>
        InternalError = -1,

        /// <summary>
        /// Indicates a client-side timeout.
        /// </summary>
        TimeoutError = -2,

        /// <summary>
        /// Indicates this client is not properly authenticated.
        /// </summary>
        AuthenticationError = -3,

        /// <summary>
        /// Indicates a bad input from the code.  For example, making more
        /// than one request at a time.
        /// </summary>
        BadInputError = -4     
    }
}
