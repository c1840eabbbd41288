// Written for the Google Play Games plugin's missing TurnBasedMatch: only named by a delegate, so empty.
namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class TurnBasedMatch
    {
    }
}
