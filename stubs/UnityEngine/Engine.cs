// Plain stand-in for the Unity engine: time, input, logging, PlayerPrefs, the application and the
// device's movie player, only what the game uses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public static class Input
    {
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        internal static readonly Dictionary<string, bool> buttons = new Dictionary<string, bool>();

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0f;
        public static bool GetButton(string buttonName) => buttons.TryGetValue(buttonName, out bool down) && down;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine("Debug.Log: " + message);
        }
    }

    public static class Application
    {
        /// <summary>Where PlayerPrefs and saved files live; the host may point it elsewhere.</summary>
        public static string persistentDataPath { get; internal set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "unity3d", "escuela-virtual");

        public static void Quit()
        {
            Host.QuitCalled = true;
            Console.WriteLine("Application.Quit");
        }
    }

    /// <summary>Kept as "key=value" lines in PlayerPrefs.txt under persistentDataPath, so they last
    /// from run to run. A missing key reads 0.</summary>
    public static class PlayerPrefs
    {
        private static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
        private static string readFrom;
        private static Dictionary<string, int> prefs;

        /// <summary>Read from the file once, and again only when persistentDataPath moves.</summary>
        private static Dictionary<string, int> Read()
        {
            if (readFrom != FilePath)
            {
                readFrom = FilePath;
                prefs = !File.Exists(FilePath) ? new Dictionary<string, int>()
                    : File.ReadAllLines(FilePath).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1], CultureInfo.InvariantCulture));
            }
            return prefs;
        }

        public static int GetInt(string key) => Read().TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            Read()[key] = value;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, prefs.Select(pair => pair.Key + "=" + pair.Value.ToString(CultureInfo.InvariantCulture)));
        }
    }

    public enum FullScreenMovieControlMode { Full }
    public enum FullScreenMovieScalingMode { AspectFill }

    /// <summary>The device's movie player can't be had: it prints and records what it was asked to play.</summary>
    public static class Handheld
    {
        public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            Host.MoviePlayed = path;
            Console.WriteLine("Handheld.PlayFullScreenMovie: " + path);
        }
    }
}
