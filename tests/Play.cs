using System;
using UnityEngine;
using Xunit;

// The stand-in keeps the world in static state, as Unity does: one scene at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as the example does, with a saved game given as key=value pairs.</summary>
static class Play
{
    /// <summary>The least a returning save holds: launch keeps it and does not seed it afresh.</summary>
    public const string Returning = "pugsentfirsttime=1 firsttimescore=1 firsttimescore2nd=1 selectpugdone=1 timeronlyonce=1 timeronlyonce2nd=1";

    public static Session Start(string save)
    {
        PlayerPrefs.DeleteAll();
        foreach (string pair in save.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            string[] parts = pair.Split('=');
            PlayerPrefs.SetString(parts[0], parts[1]);
        }
        return new Session();
    }

    public static T Get<T>(string name) where T : Component
    {
        return Scene.Named[name].GetComponent<T>();
    }

    public static string Text(string name) => Get<UILabel>(name).text;

    public static bool Shown(string name) => Scene.Named[name].activeSelf;

    public static int Saved(string key) => PlayerPrefs.GetInt(key);
}
