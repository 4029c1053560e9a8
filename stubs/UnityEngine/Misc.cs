// Stand-in for the Unity engine's services (not the engine itself): time, saved settings, input,
// the application, the log, attributes, animation and small helpers. The host sets keys, mouse
// buttons, the mouse position and Application.dataPath.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get { return Engine.Seconds(Engine.now); } }
        public static float deltaTime { get; internal set; }
    }

    /// <summary>Saved settings, kept in memory.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static int GetInt(string key, int defaultValue = 0) { return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static string GetString(string key, string defaultValue = "") { return values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static void DeleteAll() { values.Clear(); }
    }

    public enum KeyCode { None = 0, Escape = 27, LeftAlt = 308 }

    /// <summary>Keys and buttons the host holds; a Down is true for the one frame after a press.</summary>
    public static class Input
    {
        static readonly HashSet<int> held = new HashSet<int>(), before = new HashSet<int>(), down = new HashSet<int>();
        const int Mouse = 100000;
        public static Vector3 mousePosition { get; set; }
        public static void SetKey(KeyCode key, bool pressed) { Set((int)key, pressed); }
        public static void SetMouseButton(int button, bool pressed) { Set(Mouse + button, pressed); }
        static void Set(int code, bool pressed) { if (pressed) held.Add(code); else held.Remove(code); }
        public static bool GetKey(KeyCode key) { return held.Contains((int)key); }
        public static bool GetKeyDown(KeyCode key) { return down.Contains((int)key); }
        public static bool GetMouseButtonDown(int button) { return down.Contains(Mouse + button); }
        internal static void BeginFrame()
        {
            down.Clear();
            foreach (int c in held) if (!before.Contains(c)) down.Add(c);
            before.Clear();
            before.UnionWith(held);
        }
        internal static void Reset() { held.Clear(); before.Clear(); down.Clear(); mousePosition = Vector3.zero; }
    }

    public static class Application
    {
        /// <summary>Host hook: true once the game asked to quit.</summary>
        public static bool quitRequested { get; private set; }
        /// <summary>
        /// This is always false in the stub. Unity returns true while the game runs inside the
        /// editor.
        /// </summary>
        public static bool isEditor { get { return false; } }
        /// <summary>Host setting: the folder the game's data lives in.</summary>
        public static string dataPath { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ShootingRangeData");
        /// <summary>
        /// This only records the request and logs it, and the loop goes on until the host stops it.
        /// Unity closes the player, and ignores the call in the editor.
        /// </summary>
        public static void Quit() { quitRequested = true; Debug.Log("Application.Quit"); }
        internal static void Reset() { quitRequested = false; }
    }

    public static class Debug
    {
        /// <summary>Host hook: every line logged since the last Engine.Reset.</summary>
        public static readonly List<string> Messages = new List<string>();
        static void Write(string kind, object message)
        {
            string line = kind + Convert.ToString(message, CultureInfo.InvariantCulture);
            Messages.Add(line);
            Console.WriteLine(line);
        }
        public static void Log(object message) { Write("", message); }
        public static void LogWarning(object message) { Write("Warning: ", message); }
        public static void LogError(object message) { Write("Error: ", message); }
        public static void LogException(Exception e) { Write("Exception: ", e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace); }
        /// <summary>
        /// This writes the two endpoints to the log. Unity draws the line in the Scene view and
        /// logs nothing.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { Write("Line: ", start + " to " + end); }
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message) { }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    /// <summary>
    /// These attributes drop their arguments. Unity's versions keep them in fields (min and max,
    /// header, tooltip) for the inspector to use.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)] public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)] public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field)] public sealed class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }

    /// <summary>Keeps the state last played (host hook: currentState).</summary>
    public class Animator : Behaviour
    {
        public string currentState { get; private set; }
        /// <summary>
        /// This only records the state name and ignores the layer; nothing is animated. Unity's
        /// Animator moves to that state and animates the object.
        /// </summary>
        public void Play(string stateName, int layer) { currentState = stateName; }
    }

    public class Animation : Behaviour { }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true from the first Play onward, and nothing is emitted. In Unity it
        /// turns false once a non-looping system finishes.
        /// </summary>
        public void Play() { isPlaying = true; }
    }

    /// <summary>Piecewise linear between its keys (host hook: Linear); no keys evaluate to 0.</summary>
    [Serializable]
    public class AnimationCurve
    {
        readonly List<Vector2> keys = new List<Vector2>();
        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            var curve = new AnimationCurve();
            curve.keys.Add(new Vector2(timeStart, valueStart));
            curve.keys.Add(new Vector2(timeEnd, valueEnd));
            return curve;
        }
        public float Evaluate(float time)
        {
            if (keys.Count == 0) return 0;
            if (time <= keys[0].x) return keys[0].y;
            for (int i = 1; i < keys.Count; i++)
                if (time <= keys[i].x) return keys[i - 1].y + (keys[i].y - keys[i - 1].y) * (time - keys[i - 1].x) / (keys[i].x - keys[i - 1].x);
            return keys[keys.Count - 1].y;
        }
    }

    public static class ColorUtility
    {
        static readonly Dictionary<string, string> names = new Dictionary<string, string>
        {
            { "red", "#FF0000" }, { "cyan", "#00FFFF" }, { "blue", "#0000FF" }, { "darkblue", "#0000A0" }, { "lightblue", "#ADD8E6" },
            { "purple", "#800080" }, { "yellow", "#FFFF00" }, { "lime", "#00FF00" }, { "fuchsia", "#FF00FF" }, { "white", "#FFFFFF" },
            { "silver", "#C0C0C0" }, { "grey", "#808080" }, { "gray", "#808080" }, { "black", "#000000" }, { "orange", "#FFA500" },
            { "brown", "#A52A2A" }, { "maroon", "#800000" }, { "green", "#008000" }, { "olive", "#808000" }, { "navy", "#000080" },
            { "teal", "#008080" }, { "aqua", "#00FFFF" }, { "magenta", "#FF00FF" },
        };
        public static bool TryParseHtmlString(string htmlString, out Color color)
        {
            color = new Color(0, 0, 0, 0);
            if (string.IsNullOrEmpty(htmlString)) return false;
            string s = htmlString.StartsWith("#") ? htmlString.Substring(1) : names.TryGetValue(htmlString.ToLowerInvariant(), out string hex) ? hex.Substring(1) : null;
            if (s == null || !(s.Length == 3 || s.Length == 4 || s.Length == 6 || s.Length == 8)) return false;
            if (s.Length <= 4)
            {
                var wide = "";
                foreach (char ch in s) wide += new string(ch, 2);
                s = wide;
            }
            if (s.Length == 6) s += "FF";
            if (!uint.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint v)) return false;
            color = new Color((v >> 24 & 255) / 255f, (v >> 16 & 255) / 255f, (v >> 8 & 255) / 255f, (v & 255) / 255f);
            return true;
        }
    }

    public class Event { }
}
