// Written for the Google Play Games plugin's missing Logger: it gates the stand-ins' debug lines.
namespace GooglePlayGames.OurUtils
{
    public class Logger
    {
        public static bool DebugLogEnabled { get; set; }

        public static void d(string message)
        {
            if (DebugLogEnabled)
                UnityEngine.Debug.Log("play games debug: " + message);
        }
    }
}
