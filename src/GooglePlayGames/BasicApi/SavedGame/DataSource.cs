namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// Source of data when loading/reading a saved game.
    /// </summary>
    public enum DataSource
    {
        /// <summary>
        /// Enables the use of the cache first follwed by the network, if necessary.
        /// </summary>
        /// <remarks>
        /// Specifying this option allows the use of local data, which is faster than
        /// waiting for a network call to return, if this is the first read. If data
        /// is not found in the local cache, we will automatically go to the network.
        /// </remarks>
        ReadCacheOrNetwork = 0,

        /// <summary>
        /// Specifies to get the data from the server only.
        /// </summary>
        /// <remarks>
        /// This option is usually only used when manual conflict resolution is
        /// being used.  Conflict resolution mostly wants current information, so
        /// a cache read is unnecessary.  This functions the same as the
        /// OpenWithAutomaticConflictResolution call, using
        /// ConflictResolutionStrategy.HIGHEST_PROGRESS.  With manual conflict
        /// resolution, that method does the resolution differently.
        /// </remarks>
        ReadNetworkOnly = 1
    }
}
