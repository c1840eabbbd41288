namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// The status of an interaction with the Saved Game service.
    /// </summary>
    public enum SavedGameRequestStatus
    {
        /// <summary>
        /// Indicates the user successfully selected a save game.
        /// </summary>
        Success = 1,

        /// <summary>
        /// Indicates a client-side timeout.
        /// </summary>
        TimeoutError = -1,

        /// <summary>
        /// Indicates general internal error on the client, such as failing to
        /// connect, etc.
        /// </summary>
        InternalError = -2,

        /// <summary>
        /// Indicates this client is not properly authenticated.
        /// </summary>
        AuthenticationError = -3,

        /// <summary>
        /// Indicates a bad input from the code.  For example, passing a null byte
        /// array to be a saved data.
        /// </summary>
        BadInputError = -4 
    }
}
