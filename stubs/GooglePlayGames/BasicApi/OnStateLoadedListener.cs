// Written for the Google Play Games plugin's missing listener: only named by AppStateClient, so empty.
namespace GooglePlayGames.BasicApi
{
    public interface OnStateLoadedListener
    {
    }
}
