// Stand-in for the Unity engine's platform side (no Unity, device or JVM here): player prefs, the
// application, the Android Java bridge and the social platform. Each device call writes what it does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> values = new Dictionary<string, int>();
        private static string file;

        public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out int value) ? value : defaultValue;
        public static void SetInt(string key, int value) => values[key] = value;

        // The host keeps the prefs in a file, one key=value a line.
        public static void Load(string path)
        {
            file = path;
            values.Clear();
            if (File.Exists(path))
                foreach (string[] pair in File.ReadAllLines(path).Select(l => l.Split('=')))
                    values[pair[0]] = int.Parse(pair[1]);
        }

        public static void Save() => File.WriteAllLines(file, values.Select(v => v.Key + "=" + v.Value));
    }

    public static class Application
    {
        // Each takes effect at the end of the frame: a level load destroys the scene and builds the one
        // of that name; a quit destroys the scene and ends the game.
        public static void LoadLevel(string name) => Engine.levelToLoad = name;
        public static void Quit() => Engine.quitting = true;

        public static void OpenURL(string url) => Console.WriteLine("open URL: " + url);
    }

    public class AndroidJavaObject
    {
        private readonly string className;

        public AndroidJavaObject(string className, params object[] args) => this.className = className;

        public void Call(string methodName, params object[] args) =>
            Console.WriteLine("java: " + className + "." + methodName + "(" + string.Join(", ", args) + ")");

        // A Java setter that returns its own object, as Intent's do.
        public T Call<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            return this is T self ? self : default;
        }

        public T GetStatic<T>(string fieldName)
        {
            string name = className + "." + fieldName;
            return (T)(typeof(T) == typeof(string) ? name : (object)new AndroidJavaObject(name));
        }

        public override string ToString() => className;
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public static class Social
    {
        public static ISocialPlatform Active { get; set; }
        public static ILocalUser localUser => Active.localUser;
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
    }

    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
    }
}
