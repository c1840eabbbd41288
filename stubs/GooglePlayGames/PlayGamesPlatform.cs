// Stand-in for the Google Play Games platform (no Google services here): sign-in goes through the
// stand-in PlayGamesLocalUser; the leaderboard and achievements UIs write what they would show.
using System;
using GooglePlayGames.BasicApi;
using GooglePlayGames.OurUtils;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        private readonly PlayGamesLocalUser user = new PlayGamesLocalUser();

        public static PlayGamesPlatform Instance { get; private set; }

        public static bool DebugLogEnabled
        {
            get => Logger.DebugLogEnabled;
            set => Logger.DebugLogEnabled = value;
        }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            Instance = new PlayGamesPlatform();
            Logger.d("initialized");
        }

        // Makes the platform Social.Active, so Social.localUser signs in through it.
        public static void Activate()
        {
            Social.Active = Instance;
            Logger.d("activated as the social platform");
        }

        public ILocalUser localUser => user;

        public void ShowLeaderboardUI(string leaderboardId) => ShowUI("leaderboard " + leaderboardId);
        public void ShowAchievementsUI() => ShowUI("achievements");

        private void ShowUI(string ui) =>
            Console.WriteLine("play games: " + (user.account == null ? "nobody is signed in" : ui + " shown for " + user.account));
    }
}
