// Stand-in for the Unity engine (UnityEngine), continued: the engine's part of running scripts (a
// frame loop) and the hooks the host drives, then the engine's static services. Not the real engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace UnityEngine
{
    public static class Engine
    {
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<(Object obj, float due)> destroys = new List<(Object, float)>();
        internal static List<(MonoBehaviour owner, IEnumerator routine)> coroutines = new List<(MonoBehaviour, IEnumerator)>();
        internal static List<string> drawn = new List<string>();
        static string lastDrawn;

        public static int frame { get; private set; }
        public static bool quit { get; internal set; }

        // Input for the next frame only: a touch, the left mouse button, a click on the GUI button
        // with this label.
        public static bool touch, mouseDown;
        public static string click;

        static Engine() => Reset();

        // An empty scene at time 0 with the default screen, platform and quality, and PlayerPrefs
        // to be read again from their file, as at a new run.
        public static void Reset()
        {
            objects.Clear();
            destroys.Clear();
            coroutines.Clear();
            frame = 0;
            quit = touch = mouseDown = false;
            click = lastDrawn = null;
            Screen.width = 800;
            Screen.height = 480;
            Screen.orientation = ScreenOrientation.AutoRotation;
            Application.platform = RuntimePlatform.LinuxPlayer;
            QualitySettings.SetQualityLevel(3);
            Shader.globals.Clear();
            PlayerPrefs.prefs = null;
        }

        // Runs frames until they are done or Application.Quit was called.
        public static void Run(int frames)
        {
            for (int i = 0; i < frames && !quit; i++) Step();
        }

        static void Step()
        {
            frame++;
            Each(c => { if (!c.started) { c.started = true; c.Call("Start"); } });
            Each(c => c.Call("FixedUpdate"));
            Each(c => c.Call("Update"));
            foreach (var r in coroutines.ToArray())
                if (!r.owner || !r.owner.gameObject.activeInHierarchy || !r.routine.MoveNext()) coroutines.Remove(r);
            Each(c => c.Tick());
            foreach (var d in destroys.Where(d => d.due <= Time.time).ToArray())
            {
                destroys.Remove(d);
                Object.DestroyImmediate(d.obj);
            }
            drawn.Clear();
            Each(c => c.Call("OnGUI"));
            Each(c => { if (c.camera && c.camera.enabled) c.Call("OnPreCull"); });
            Each(c => { if (c.Drawn != null) drawn.Add(c.Drawn); });
            string now = string.Concat(drawn.Select(line => "\n  " + line));
            if (now != lastDrawn) Console.WriteLine(FormattableString.Invariant($"[{Time.time:0.00}s] drawn:") + (now == "" ? " nothing" : now));
            lastDrawn = now;
            touch = mouseDown = false;
            click = null;
        }

        // Each enabled component of an active object, as they stand at the start of the phase.
        static void Each(Action<Component> act)
        {
            foreach (Component c in objects.ToArray().SelectMany(g => g.components).ToArray())
                if (c && c.gameObject.activeInHierarchy && (!(c is Behaviour b) || b.enabled)) act(c);
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public float top => y;
        public float bottom => y + height;

        public override string ToString() => FormattableString.Invariant($"(x:{x:0.00}, y:{y:0.00}, width:{width:0.00}, height:{height:0.00})");
    }

    public record struct Matrix4x4(System.Numerics.Matrix4x4 value)
    {
        public static Matrix4x4 identity => new Matrix4x4(System.Numerics.Matrix4x4.Identity);

        public Matrix4x4 inverse
        {
            get
            {
                System.Numerics.Matrix4x4.Invert(value, out System.Numerics.Matrix4x4 result);
                return new Matrix4x4(result);
            }
        }
    }

    public static class Shader
    {
        internal static Dictionary<string, Matrix4x4> globals = new Dictionary<string, Matrix4x4>();

        public static void SetGlobalMatrix(string name, Matrix4x4 mat) => globals[name] = mat;
        public static Matrix4x4 GetGlobalMatrix(string name) => globals.TryGetValue(name, out Matrix4x4 mat) ? mat : default;
    }

    public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }

    // Size and platform are set by the host.
    public static class Screen
    {
        static ScreenOrientation fixedOrientation;

        public static int width { get; set; }
        public static int height { get; set; }

        // Under AutoRotation the orientation follows the screen's shape; setting another value
        // fixes it.
        public static ScreenOrientation orientation
        {
            get => fixedOrientation != ScreenOrientation.AutoRotation ? fixedOrientation
                : width >= height ? ScreenOrientation.LandscapeLeft : ScreenOrientation.Portrait;
            set => fixedOrientation = value;
        }
    }

    public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android, LinuxPlayer, LinuxEditor, WebGLPlayer }

    public static class Application
    {
        public static RuntimePlatform platform { get; set; }
        public static bool isPlaying => true;
        public static string streamingAssetsPath => Path.Combine(AppContext.BaseDirectory, "StreamingAssets");

        public static void OpenURL(string url) => Console.WriteLine("Application.OpenURL " + url);

        // The run ends after the current frame.
        public static void Quit()
        {
            Console.WriteLine("Application.Quit");
            Engine.quit = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    // One frame is one fixed step of 0.02 s; the time is counted in steps, so it carries no float
    // error.
    public static class Time
    {
        public static float time => Engine.frame / 50f;
        public static float deltaTime => 0.02f;
    }

    public static class Input
    {
        public static int touchCount => Engine.touch ? 1 : 0;

        // The left mouse button is Fire1.
        public static bool GetButton(string buttonName) => buttonName == "Fire1" && Engine.mouseDown;
    }

    // Kept in PlayerPrefs.json in the working directory, written on Save.
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.json";
        internal static Dictionary<string, string> prefs;

        static Dictionary<string, string> Prefs => prefs ??= File.Exists(file)
            ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(file))
            : new Dictionary<string, string>();

        public static bool HasKey(string key) => Prefs.ContainsKey(key);
        public static int GetInt(string key) => Prefs.TryGetValue(key, out string value) && int.TryParse(value, out int i) ? i : 0;
        public static string GetString(string key) => Prefs.TryGetValue(key, out string value) ? value : "";
        public static void SetInt(string key, int value) => Prefs[key] = value.ToString(CultureInfo.InvariantCulture);
        public static void SetString(string key, string value) => Prefs[key] = value;
        public static void DeleteAll() => Prefs.Clear();
        public static void Save() => File.WriteAllText(file, JsonConvert.SerializeObject(Prefs));
    }

    public static class QualitySettings
    {
        static int level;

        public static int GetQualityLevel() => level;
        public static void SetQualityLevel(int index) => level = index;
    }

    // Called from OnGUI; what is drawn goes into the frame's drawn output.
    public static class GUI
    {
        public static void Box(Rect position, string text) => Engine.drawn.Add("Box " + position + " " + text);
        public static void Label(Rect position, string text) => Engine.drawn.Add("Label " + position + " " + text);

        public static bool Button(Rect position, string text)
        {
            Engine.drawn.Add("Button " + position + " " + text);
            return text == Engine.click;
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
    }
}
