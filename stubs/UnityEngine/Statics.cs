// Stand-in for the Unity 4 engine's static services (UnityEngine): input that the host sets for one
// frame, the application and its scene list, time, saved settings, the log and the screen. Only the
// members the game's scripts call, plus the host-facing ones marked as such.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        WindowsEditor,
        IPhonePlayer,
        Android,
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Ended,
    }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
        public Vector2 deltaPosition;
        public float deltaTime;
    }

    /// <summary>
    /// The host sets the fields for the next frame (mouse button 0 only); the frame clears them.
    /// </summary>
    public static class Input
    {
        public static bool mouseDown, mouseHeld, mouseUp;
        public static Vector3 mousePosition;
        public static readonly List<Touch> touches = new List<Touch>();
        public static readonly HashSet<string> keys = new HashSet<string>();

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && mouseDown;
        }

        public static bool GetMouseButton(int button)
        {
            return button == 0 && mouseHeld;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && mouseUp;
        }

        public static int touchCount { get { return touches.Count; } }

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }

        public static bool GetKey(string name)
        {
            return keys.Contains(name);
        }

        internal static void Clear()
        {
            mouseDown = mouseHeld = mouseUp = false;
            touches.Clear();
            keys.Clear();
        }
    }

    /// <summary>
    /// The host sets the platform, the build list of scene names and the builder that makes a scene by
    /// name, and ends when quitting is set. A level loads at the end of the frame.
    /// </summary>
    public static class Application
    {
        public static RuntimePlatform platform;
        public static string[] levels;
        public static Action<string> builder;
        public static bool quitting;
        public static int loadedLevel;
        internal static int loading = -1;

        public static void LoadLevel(int index)
        {
            if (index < 0 || index >= levels.Length)
                Console.Error.WriteLine("LoadLevel: no level " + index + " in the build list");
            else
                loading = index;
        }

        public static void LoadLevel(string name)
        {
            LoadLevel(Array.IndexOf(levels, name));
        }

        public static void Quit()
        {
            quitting = true;
        }
    }

    public static class Time
    {
        internal static double now;
        public static float deltaTime;
        public static float timeScale = 1;

        public static float time { get { return (float)now; } }
    }

    /// <summary>
    /// Kept in PlayerPrefs.txt in the working folder, a "key=value" line each.
    /// </summary>
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values()
        {
            if (values == null)
            {
                values = new Dictionary<string, int>();
                if (File.Exists(file))
                    foreach (string line in File.ReadAllLines(file))
                    {
                        int split = line.IndexOf('=');
                        values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
                    }
            }
            return values;
        }

        public static int GetInt(string key)
        {
            int value;
            return Values().TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Values()[key] = value;
            List<string> lines = new List<string>();
            foreach (var pair in values)
                lines.Add(pair.Key + "=" + pair.Value);
            File.WriteAllLines(file, lines);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int sleepTimeout;
        public static int width = 480;
        public static int height = 800;
    }
}
