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

    /// <summary>save: key=value pairs split by spaces; values with spaces come as pairs after it.</summary>
    public static Session Start(string save, params (string key, string value)[] more)
    {
        PlayerPrefs.DeleteAll();
        Prime31.IAP.answerForTest(false);
        foreach (string pair in save.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            string[] parts = pair.Split('=');
            PlayerPrefs.SetString(parts[0], parts[1]);
        }
        foreach (var (key, value) in more)
        {
            PlayerPrefs.SetString(key, value);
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

    public static string Sprite(string name) => Get<UI2DSprite>(name).sprite2D?.name;
}
