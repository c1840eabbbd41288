// The start: it does the engine's part (scenes, frames, button presses) and reads commands from
// standard input, one a line: "<Component>.<method> [argument]", "wait <seconds>", "screen".
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Launch();
        string line;
        while (Engine.running && (line = Console.ReadLine()) != null)
            Command(line);
        Close();
    }

    public static void Launch()
    {
        Screen.width = 800;
        Screen.height = 480;
        Engine.AddScene("Menu", Scenes.Menu);
        Engine.AddScene("Game", Scenes.Game);
        PlayerPrefs.Load("PlayerPrefs.txt");
        Engine.Load("Menu");
        Engine.Frame();
    }

    public static void Command(string line)
    {
        string[] words = line.Trim().Split(' ', 2);
        string[] press = words[0].Split('.');
        if (words[0] == "screen")
            Show();
        else if (words[0] == "wait" && words.Length == 2)
            Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
        else if (press.Length == 2)
            Press(press[0], press[1], words.Length == 2 ? words[1] : null);
        else if (words[0] != "")
            Console.WriteLine("unknown command: " + line);
    }

    // The scene is destroyed (a quit has done so already) and the prefs are written.
    public static void Close()
    {
        Engine.Unload();
        PlayerPrefs.Save();
    }

    // A button press: the public method on the first active object that holds the component, then a frame.
    private static void Press(string component, string method, string argument)
    {
        Component target = Engine.Live.SelectMany(o => o.GetComponents<Component>()).FirstOrDefault(c => c.GetType().Name == component);
        var m = target?.GetType().GetMethod(method);
        if (m == null) {
            Console.WriteLine("no active object holds " + component + "." + method);
            return;
        }
        Engine.Call(target, m, m.GetParameters().Length == 1 ? new object[] { argument } : null);
        Engine.Frame();
    }

    private static void Show()
    {
        foreach (GameObject o in Engine.Live)
            Console.WriteLine(o.name + " " + o.transform.position + string.Concat(o.GetComponents<Component>().Select(Seen)));
    }

    private static string Seen(Component c) => c switch {
        UnityEngine.UI.Text t => " text \"" + t.text + "\"",
        GUIText t => " text \"" + t.text + "\"",
        Animation a => " animation " + (a.played ?? "none"),
        Animator a => string.Concat(a.integers.Select(i => " " + i.Key + "=" + i.Value)),
        BoxCollider2D b => " box " + b.size + " at " + b.center,
        _ => ""
    };
}
