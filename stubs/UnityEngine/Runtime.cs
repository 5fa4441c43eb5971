// Stand-in for the Unity engine: time, preferences, the application, screenshots and blank art.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float time;
        public static float timeScale = 1f;
        public static float deltaTime { get { return 1f / 30f; } }
    }

    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static string GetString(string key)
        {
            return values.TryGetValue(key, out string value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }
    }

    public static class Application
    {
        /// <summary>Set by Quit; the host ends its run.</summary>
        public static bool hasQuit;

        public static void Quit()
        {
            hasQuit = true;
        }
    }

    /// <summary>There is no renderer: a capture is a blank 1x1 PNG.</summary>
    public static class ScreenCapture
    {
        static readonly byte[] blank = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR4nGNgAAAAAgABSK+kcQAAAABJRU5ErkJggg==");

        public static void CaptureScreenshot(string filename)
        {
            File.WriteAllBytes(filename, blank);
        }
    }

    public class Sprite
    {
        public string name;

        public Sprite(string name)
        {
            this.name = name;
        }
    }

    public class Texture
    {
        public string name;

        public Texture(string name)
        {
            this.name = name;
        }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(string name) : base(name)
        {
        }
    }

    public class AudioSource : Behaviour
    {
    }
}
