// Stand-in for the Unity engine's built-in components (no Unity, renderer, physics or audio here):
// each keeps what it was given, so the start can show it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Component
    {
        public float orthographicSize = 5;

        // The active camera tagged MainCamera.
        public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();

        // Pixel (0,0) is the view's bottom-left, (Screen.width, Screen.height) its top-right.
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float height = orthographicSize, width = height * Screen.width / Screen.height;
            Vector3 c = transform.position;
            return new Vector3(c.x + (2 * position.x / Screen.width - 1) * width,
                c.y + (2 * position.y / Screen.height - 1) * height, c.z + position.z);
        }

        internal bool Sees(Vector3 p)
        {
            Vector3 low = ScreenToWorldPoint(Vector3.zero), high = ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, 0));
            return p.x >= low.x && p.x <= high.x && p.y >= low.y && p.y <= high.y;
        }
    }

    // Set by the host.
    public static class Screen
    {
        public static int width, height;
    }

    public class Collider2D : Component { }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size, center;
    }

    public class Animation : Component
    {
        public string played;

        public void Play(string animation) => played = animation;
    }

    public class Animator : Component
    {
        public readonly Dictionary<string, int> integers = new Dictionary<string, int>();

        public void SetInteger(string name, int value) => integers[name] = value;
    }

    // A named blank placeholder: there is no sound here.
    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine("sound: " + clip.name);
    }

    public class GUISkin : Object { }

    public class GUIText : Component
    {
        public string text;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
