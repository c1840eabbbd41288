namespace GooglePlayGames.BasicApi.SavedGame
{
    using System;

    /// <summary>
    /// Interface for saved game metadata.
    /// </summary>
    public interface ISavedGameMetadata
    {
        /// <summary>
        /// Gets a value indicating whether the associated <c>SavedGameClient</c>
        /// is open.
        /// </summary>
        /// <value><c>true</c> if is open; otherwise, <c>false</c>.
        /// </value>
        bool IsOpen { get; }

        /// <summary>
        /// Gets the unique name for this saved game on the client.
        /// </summary>
        /// <value>The name of the filename to use for the save.
        /// </value>
        string Filename { get; }

        /// <summary>
        /// Gets the description set in the metadata.
        /// </summary>
        /// <value>The description set via the metadata.</value>
        string Description { get; }

        /// <summary>
        /// Gets the cover image URL to display in the saved games UI.
        /// </summary>
        /// <value>The cover image URL.</value>
        string CoverImageURL { get; }

        /// <summary>
        /// Gets the total time played as accumulated over all devices.
        /// </summary>
        /// <value>The total time played.</value>
        TimeSpan TotalTimePlayed { get; }

        /// <summary>
        /// Gets the last modified timestamp.
        /// </summary>
        /// <value>The last modified timestamp.</value>
        DateTime LastModifiedTimestamp { get; }
    }
}
