namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// The values are explicit, so reordering the members does not change the integer each strategy
    /// maps to.
    /// </summary>
    public enum ConflictResolutionStrategy
    {
        /// <summary>
        /// A strategy which tells the game to resolve a conflict
        /// by choosing the data which represents the longest
        /// playtime of the game.
        /// </summary>
        UseLongestPlaytime = 0,

        /// <summary>
        /// A strategy which tells the game to resolve a conflict
        /// by choosing the data the game service has.
        /// </summary>
        UseOriginal = 1,

        /// <summary>
        /// A strategy which tells the game to resolve a conflict
        /// by choosing the data the current game client has.
        /// </summary>
        UseUnmerged = 2
    }
}
