/*
 * Acts as the host around the built game. The constructor builds the scene and takes a snapshot
 * before Frame.Load, so the launch report lists everything loading changed. Do turns one text
 * action into calls on Frame or messages to objects. Report then compares a new Snapshot with the
 * previous one and prints only the keys whose value changed. Snapshot flattens three things into
 * string keys: saved preferences, counts of unnamed live objects, and the state of every named
 * live object.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using UnityEngine;

/// <summary>
/// Unity's part as host: builds and loads the scene, runs the frames, hands in the user's actions
/// and prints what each one changed.
/// </summary>
public class Session
{
    readonly GameManager game;
    Dictionary<string, string> before;

    public Session()
    {
        game = Scene.Build();
        before = Snapshot();
        Frame.Load();
        Frame.Focus(true);
        Console.WriteLine("-- launch");
        Report();
    }

    /// <summary>Does one action line; false when the game has quit.</summary>
    public bool Do(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string action = words.Length > 0 ? words[0] : "";
        // Each word after the action becomes its named object only if that object is still live in
        // Frame.Objects. Unknown or destroyed names become null, which sends the line to the
        // unknown-action branch.
        GameObject[] objects = words.Skip(1).Select(w => Scene.Named.TryGetValue(w, out GameObject o) && Frame.Objects.Contains(o) ? o : null).ToArray();
        if (action == "click" && words.Length == 2)
        {
            // "click paws10click" sends the message to the GameManager's object. With three words,
            // the second names the receiving object and the third the message.
            game.gameObject.SendMessage(words[1]);
        }
        else if (action == "click" && words.Length == 3 && objects[0] != null)
        {
            objects[0].SendMessage(words[2]);
        }
        else if (action == "show" && words.Length == 2 && objects[0] != null)
        {
            objects[0].SetActive(true);
        }
        else if (action == "drag" && words.Length == 3 && objects.All(o => o != null))
        {
            // The button is pressed over the first object and held while the pointer moves to the
            // second. A later "release" ends the drag.
            Frame.SetMouse(ScreenPoint(objects[0]));
            Frame.Press();
            Frame.Step();
            Frame.SetMouse(ScreenPoint(objects[1]));
            Frame.Step();
            Frame.Step();
        }
        else if (action == "release" && words.Length == 1)
        {
            Frame.Release();
            Frame.Step();
        }
        else if (action == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        {
            // Runs the frames in chunks of at most one second, with a report after each. For
            // example, 2.5 s becomes two full chunks and one half-second chunk. It stops early
            // once the game asks to quit.
            int frames = (int)Math.Round(seconds * Frame.PerSecond);
            for (int done = 0; done < frames && !Frame.QuitRequested; done += Frame.PerSecond)
            {
                int chunk = Math.Min(frames - done, Frame.PerSecond);
                // Prints the game time as it will be at the end of the coming chunk.
                Console.WriteLine("-- " + (Time.time + chunk / (float)Frame.PerSecond) + " s");
                for (int i = 0; i < chunk; i++)
                {
                    Frame.Step();
                }
                Report();
            }
        }
        else if (action == "away" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float away))
        {
            // The app is paused, then the thread really sleeps, so code reading the system clock
            // sees the time pass before focus returns.
            Frame.Pause(true);
            Report();
            Thread.Sleep(TimeSpan.FromSeconds(away));
            Console.WriteLine("-- back after " + away + " s away");
            Frame.Focus(true);
        }
        else
        {
            Console.WriteLine("unknown action or name: " + line);
        }
        // Runs after every line, unknown ones included, so each action prints its own changes.
        Report();
        return !Frame.QuitRequested;
    }

    /// <summary>The user leaves the app: it is sent to the background first, as a phone does.</summary>
    public void Leave()
    {
        // Pauses without giving focus back; the report shows what pausing changed.
        Frame.Pause(true);
        Console.WriteLine("-- the app goes to the background");
        Report();
    }

    static Vector3 ScreenPoint(GameObject obj)
    {
        // Depth is dropped so that only the screen x and y feed the pointer.
        Vector3 point = Scene.UiCamera.WorldToScreenPoint(obj.transform.position);
        return new Vector3(point.x, point.y, 0f);
    }

    void Report()
    {
        Dictionary<string, string> now = Snapshot();
        // The union covers keys that appeared as well as keys that vanished. A missing new value
        // prints as "gone" for shown keys, 0 for counts and "(deleted)" otherwise. For example,
        // "shown coinsLabel" going from False to True prints "shown coinsLabel".
        foreach (string key in before.Keys.Union(now.Keys))
        {
            string was = before.GetValueOrDefault(key), value = now.GetValueOrDefault(key);
            if (was != value)
            {
                string name = key.Substring(key.IndexOf(' ') + 1);
                Console.WriteLine(key.StartsWith("shown ") ? (value == null ? "gone " : value == "True" ? "shown " : "hidden ") + name
                    : key + " = " + (value ?? (key.StartsWith("count ") ? "0" : "(deleted)")));
            }
        }
        before = now;
    }

    static Dictionary<string, string> Snapshot()
    {
        Dictionary<string, string> state = new Dictionary<string, string>();
        foreach (KeyValuePair<string, string> pref in PlayerPrefs.All)
        {
            state["saved " + pref.Key] = pref.Value;
        }
        HashSet<GameObject> named = new HashSet<GameObject>(Scene.Named.Values), live = new HashSet<GameObject>(Frame.Objects);
        // Live objects that Scene did not name, such as instantiated copies, are counted per
        // object name.
        foreach (IGrouping<string, GameObject> clones in live.Where(o => !named.Contains(o)).GroupBy(o => o.name))
        {
            state["count " + clones.Key] = clones.Count().ToString();
        }
        foreach (KeyValuePair<string, GameObject> pair in Scene.Named.Where(p => live.Contains(p.Value)))
        {
            state["shown " + pair.Key] = pair.Value.activeSelf.ToString();
            state["position " + pair.Key] = pair.Value.transform.localPosition.ToString();
            UIWidget widget = pair.Value.GetComponent<UIWidget>();
            if (widget != null)
            {
                state["alpha " + pair.Key] = widget.alpha.ToString();
            }
            if (widget is UILabel label)
            {
                // Quoted, with newlines escaped, so each change stays on one line.
                state["text " + pair.Key] = "\"" + label.text.Replace("\n", "\\n") + "\"";
            }
            if (widget is UISprite sprite)
            {
                state["sprite " + pair.Key] = sprite.spriteName;
            }
            if (widget is UI2DSprite sprite2D)
            {
                state["sprite " + pair.Key] = sprite2D.sprite2D?.name;
            }
        }
        return state;
    }
}
