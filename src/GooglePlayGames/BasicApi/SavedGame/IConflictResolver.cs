namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// A helper interface to use when there is a conflict, and you want to
    /// resolve it manually.
    /// </summary>
    public interface IConflictResolver
    {
        /// <summary>
        /// Selects the <c>SaveGameMetadata</c> to use to resolve the conflict.
        /// </summary>
        /// <param name="chosenMetadata">The metadata to use in the resolution of
        /// the conflict.</param>
        void ChooseMetadata(ISavedGameMetadata chosenMetadata);
    }
}
