// Stand-in for the Unity engine (UnityEngine): time, random numbers, assets and saved preferences.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;   // set by the player each frame
    }

    public static class Random
    {
        static readonly System.Random rnd = new System.Random();

        public static int Range(int min, int max) { return rnd.Next(min, max); }
    }

    public static class Resources
    {
        public static void UnloadUnusedAssets() { }
    }

    // Kept as key=value lines in the file named by PLAYERPREFS_FILE, else playerprefs.txt.
    public static class PlayerPrefs
    {
        static string Path
        {
            get { return System.Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt"; }
        }

        static Dictionary<string, string> Load()
        {
            if (!File.Exists(Path)) return new Dictionary<string, string>();
            return File.ReadAllLines(Path).Where(l => l.Contains('='))
                .ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1));
        }

        public static int GetInt(string key)
        {
            return Load().TryGetValue(key, out var value) && int.TryParse(value, out var n) ? n : 0;
        }

        public static void SetInt(string key, int value)
        {
            var prefs = Load();
            prefs[key] = value.ToString();
            File.WriteAllLines(Path, prefs.Select(p => p.Key + "=" + p.Value));
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loading;   // the player switches to it at the end of the frame

        public static void LoadScene(string name) { loading = name; }
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        Sprite shown;

        // As in the engine, an image destroyed with its scene can't be changed.
        public Sprite sprite
        {
            get { return shown; }
            set
            {
                if (!GameObject.scene.Contains(gameObject)) throw new System.InvalidOperationException("the Image of " + gameObject.name + " has been destroyed");
                shown = value;
            }
        }
    }

    public class Button : Behaviour
    {
        public System.Action onClick;   // wired by the scene, as the Inspector does
    }
}
