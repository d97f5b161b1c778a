// Stand-in for Unity's services and assets (PlayerPrefs, Debug, Application, SystemInfo,
// QualitySettings, Mathf, Random, Resources, Sprite, AudioClip, AudioSource, Animator). There is no
// device: the art is missing, so sprites are blank placeholders named by their path, and no sound
// plays.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Saved values, kept in memory; the host loads them from the saved-game file and writes them
    /// back (one key=value a line), as Unity keeps them on disk between launches.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static IReadOnlyDictionary<string, string> All => values;

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out string text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value.ToString(CultureInfo.InvariantCulture);
        }

        public static string GetString(string key)
        {
            return values.TryGetValue(key, out string text) ? text : "";
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static void DeleteAll()
        {
            values.Clear();
        }

        public static void LoadFile(string path)
        {
            values.Clear();
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                int split = line.IndexOf('=');
                if (split > 0)
                {
                    values[line.Substring(0, split)] = line.Substring(split + 1);
                }
            }
        }

        public static void SaveFile(string path)
        {
            File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine("log: " + message);
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            Frame.QuitRequested = true;
        }
    }

    public static class SystemInfo
    {
        /// <summary>This machine's memory, in MB.</summary>
        public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));
    }

    public static class QualitySettings
    {
        internal static int level;

        public static void SetQualityLevel(int index)
        {
            level = index;
        }
    }

    public static class Mathf
    {
        public static int Min(int a, int b)
        {
            return a < b ? a : b;
        }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>From min up to, not including, max.</summary>
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }

        /// <summary>From min up to and including max.</summary>
        public static float Range(float min, float max)
        {
            return min + (max - min) * generator.Next(0, 1000001) / 1000000f;
        }
    }

    public static class Resources
    {
        /// <summary>The art is missing: a blank placeholder named by its path.</summary>
        public static T Load<T>(string path) where T : Object, new()
        {
            return new T { name = path };
        }

        public static void UnloadUnusedAssets()
        {
        }
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    /// <summary>No sound device: it notes the clip it was asked to play.</summary>
    public class AudioSource : Behaviour
    {
        internal AudioClip lastPlayed;

        public void PlayOneShot(AudioClip clip)
        {
            lastPlayed = clip;
        }
    }

    public class Animator : Behaviour
    {
    }
}
