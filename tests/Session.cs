using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test is a new install: no scene left from the last test, an empty working folder, no Google account, and the game's statics as a
// new process holds them. What the game writes to standard output and its log are read together.
public abstract class Session
{
    private readonly StringWriter output = new StringWriter();

    protected Session()
    {
        Engine.Unload();
        Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
        Console.SetOut(output);
        Console.SetError(output);
        Environment.SetEnvironmentVariable("PLAY_GAMES_ACCOUNT", null);
        Ads.bannerView = null;
        Ads.interstitial = null;
        Ads.gamePlayed = 0;
    }

    // A whole run of the start, commands on standard input.
    protected string Play(params string[] commands)
    {
        Console.SetIn(new StringReader(string.Join("\n", commands)));
        return Read(Program.Main);
    }

    protected string Launch(params string[] commands) => Read(() => {
        Program.Launch();
        Array.ForEach(commands, Program.Command);
    });

    protected string Run(params string[] commands) => Read(() => Array.ForEach(commands, Program.Command));

    protected static string Prefs() => File.ReadAllText("PlayerPrefs.txt");

    protected static T Find<T>(string name) => GameObject.Find(name).GetComponent<T>();

    protected string Read(Action act)
    {
        output.GetStringBuilder().Clear();
        act();
        return output.ToString();
    }
}
