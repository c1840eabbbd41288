// Stand-in for Google sign-in (no Google account here): it signs in as the account named by the
// environment variable PLAY_GAMES_ACCOUNT, and fails when that is unset or empty.
using System;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesLocalUser : ILocalUser
    {
        internal string account;

        public void Authenticate(Action<bool> callback)
        {
            string name = Environment.GetEnvironmentVariable("PLAY_GAMES_ACCOUNT");
            account = string.IsNullOrEmpty(name) ? null : name;
            Console.WriteLine("play games: " + (account == null ? "sign-in failed" : "signed in as " + account));
            callback(account != null);
        }
    }
}
