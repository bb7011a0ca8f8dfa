// Stand-in for the Unity engine (not Unity itself): values, assets, the speaker, saved progress and
// the platform calls that the game scripts make.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y) : this(x, y, 0f)
        {
        }

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    // The speaker's stand-in: it prints the clip's name.
    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("sound: " + clip.name);
        }
    }

    // A key-value store kept in a plain text file, one "key=value" a line, so that progress saved
    // in one run is restored in the next. Its path: PLAYERPREFS_FILE, else playerprefs.txt in the
    // working directory.
    public static class PlayerPrefs
    {
        private static Dictionary<string, int> values;

        private static string Path => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";

        private static Dictionary<string, int> Values => values ??= File.Exists(Path)
            ? File.ReadLines(Path).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out int value) ? value : defaultValue;

        public static void SetInt(string key, int value)
        {
            if (Values.TryGetValue(key, out int old) && old == value)
            {
                return;
            }
            Values[key] = value;
            File.WriteAllLines(Path, Values.Select(pair => pair.Key + "=" + pair.Value));
        }

        public static void DeleteAll()
        {
            values = new Dictionary<string, int>();
            File.Delete(Path);
        }
    }

    public static class Input
    {
        public static bool multiTouchEnabled { get; set; }
    }

    public static class Application
    {
        // Prints the address and opens nothing.
        public static void OpenURL(string url)
        {
            Console.WriteLine("open URL: " + url);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    // Scenes are not part of this project: loading one prints its name.
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("load scene: " + sceneName);
        }
    }
}
