namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// The callback used when there is a conflict to be resolved
    /// concerning a saved game.
    /// </summary>
    /// <param name="resolver">A conflict resolver object you can
    /// choose a metadata instance from to resolve the conflict.</param>
    /// <param name="original">Version of the metadata in the
    /// saved game service to be replaced with the choice of
    /// data.</param>
    /// <param name="originalData">The data corresponding to the
    /// original metadata.  This can be passed to ChooseMetadata
    /// unchanged if original is chosen.</param>
    /// <param name="unmerged">The metadata for the game data as the
    /// client knows it, which must be newer and not have been merged
    /// into original.
    /// </param>
    /// <param name="unmergedData">The data corresponding to the
    /// unmerged metadata.  This can be passed to ChooseMetadata
    /// unchanged if unmerged is chosen.</param>
    public delegate void ConflictCallback(IConflictResolver resolver,
        ISavedGameMetadata original, byte[] originalData,
        ISavedGameMetadata unmerged, byte[] unmergedData);
}
