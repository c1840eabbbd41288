// Stand-in for the Unity engine's player loop (no Unity here): scenes, frames and messages, driven by
// the start. A frame is 1/30 s of game time; nothing waits in real time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Repeat { public MonoBehaviour owner; public string method; public float due, rate; }

        private static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<GameObject> doomed = new List<GameObject>();
        internal static readonly List<Repeat> invokes = new List<Repeat>();
        internal static string levelToLoad;
        internal static bool quitting;
        internal static int frames;
        public static bool running;

        public static List<GameObject> Live => objects.Where(o => o.active).ToList();

        public static void AddScene(string name, Action build) => scenes[name] = build;

        // A prefab is not in the scene and never runs; Instantiate copies it into the scene.
        public static GameObject Prefab(string name) => new GameObject(name, false);

        public static void Load(string name)
        {
            if (!scenes.TryGetValue(name, out var build)) {
                Debug.LogError("Level '" + name + "' couldn't be loaded: no such scene");
                return;
            }
            Unload();
            running = true;
            build();
        }

        public static void Unload()
        {
            foreach (var o in objects.ToList())
                Remove(o);
        }

        public static void Run(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds * 30) && running; i++)
                Frame();
        }

        public static void Frame()
        {
            var behaviours = Live.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
            foreach (var b in behaviours.Where(b => !b.started)) {
                b.started = true;
                Send(b, "Start");
            }
            foreach (var b in behaviours.Where(b => b.gameObject.active))
                Send(b, "Update");
            frames++;
            foreach (var i in invokes.Where(i => i.due <= Time.time + 1e-4f).ToList()) {
                i.due += i.rate;
                Send(i.owner, i.method);
            }
            var camera = Camera.main;
            if (camera != null)
                foreach (var o in Live) {
                    // Unlike Unity, which sends OnBecameInvisible when a renderer leaves every
                    // camera's view, this stub tests only the object's position against the main
                    // camera.
                    bool inside = camera.Sees(o.transform.position);
                    if (o.visible && !inside)
                        Message(o, "OnBecameInvisible");
                    o.visible = inside;
                }
            foreach (var o in doomed.ToList())
                Remove(o);
            doomed.Clear();
            if (quitting) {
                quitting = running = false;
                Unload();
            } else if (levelToLoad != null) {
                string name = levelToLoad;
                levelToLoad = null;
                Load(name);
            }
        }

        private static void Remove(GameObject o)
        {
            if (o.destroyed || !o.inScene)
                return;
            Message(o, "OnDestroy");
            o.destroyed = true;
            o.components.ForEach(c => c.destroyed = true);
            objects.Remove(o);
            invokes.RemoveAll(i => i.owner.destroyed);
        }

        internal static void Awake(MonoBehaviour b)
        {
            if (!b.awoken) {
                b.awoken = true;
                Send(b, "Awake");
            }
        }

        private static void Message(GameObject o, string method)
        {
            foreach (var b in o.GetComponents<MonoBehaviour>())
                Send(b, method);
        }

        private static void Send(Component c, string method) =>
            Call(c, c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic), null);

        // As in Unity, an exception in one script is logged and the frame goes on.
        public static void Call(Component c, MethodInfo method, object[] args)
        {
            try {
                method?.Invoke(c, args);
            } catch (TargetInvocationException e) {
                // Unlike Unity's console, only the exception's type and message are logged, with
                // no stack trace.
                Debug.LogError(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }
    }
}
