// Written for the Google Play Games plugin's missing Invitation: only named by a delegate, so empty.
namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation
    {
    }
}
