// Stand-in for the Unity engine (UnityEngine): a plain replacement so the client runs on .NET; its player loop reads console commands in place of the screen and mouse.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace UnityEngine;

public class Object
{
    public virtual string name { get; set; }
    public override string ToString() => name;
}

public sealed class GameObject : Object
{
    static readonly List<GameObject> listed = new();
    readonly List<Component> components = new();

    public GameObject(string name = "New Game Object") : this(name, true) { }
    internal GameObject(string name, bool findable)
    {
        this.name = name;
        if (findable) lock (listed) listed.Add(this);
    }

    /// <summary>
    /// This is an exact name match that ignores whether the object is active, while Unity's Find
    /// returns only active objects and accepts slash paths; objects made with findable false are
    /// never listed.
    /// </summary>
    public static GameObject Find(string name) { lock (listed) return listed.FirstOrDefault(gameObject => gameObject.name == name); }
    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
    public Component AddComponent(Type componentType)
    {
        var component = (Component)Activator.CreateInstance(componentType, true);
        component.gameObject = this;
        components.Add(component);
        if (component is MonoBehaviour behaviour) PlayerLoop.Register(behaviour);
        return component;
    }
    public void SendMessage(string methodName, object value = null)
    {
        var received = false;
        foreach (var behaviour in components.OfType<MonoBehaviour>().ToArray())
        {
            var method = PlayerLoop.FindMethod(behaviour.GetType(), methodName);
            if (method == null) continue;
            received = true;
            var parameters = method.GetParameters();
            // Unity passes the value unchanged; here a string is converted with the invariant
            // culture to a single parameter of another type, so a bad number throws out of
            // SendMessage.
            var argument = value is string text && parameters.Length == 1 && parameters[0].ParameterType != typeof(string) && parameters[0].ParameterType != typeof(object)
                ? Convert.ChangeType(text, parameters[0].ParameterType, CultureInfo.InvariantCulture) : value;
            PlayerLoop.Invoke(behaviour, method, parameters.Length == 0 ? null : new[] { argument });
        }
        if (!received) Debug.LogError($"SendMessage {methodName} has no receiver!");
    }
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public override string name { get => gameObject?.name; set => gameObject.name = value; }
}

public class MonoBehaviour : Component
{
    internal bool started;
    public Coroutine StartCoroutine(IEnumerator routine) => PlayerLoop.StartCoroutine(this, routine);
    public Coroutine StartCoroutine(string methodName)
    {
        var method = PlayerLoop.FindMethod(GetType(), methodName);
        if (method?.Invoke(this, null) is IEnumerator routine) return StartCoroutine(routine);
        Debug.LogError($"Coroutine '{methodName}' couldn't be started!");
        return null;
    }
    public void StopCoroutine(IEnumerator routine) => PlayerLoop.StopCoroutines(coroutine => coroutine.owner == this && coroutine.routine == routine);
    public void StopCoroutine(Coroutine routine) => PlayerLoop.StopCoroutines(coroutine => coroutine == routine);
}

public class YieldInstruction { }
public sealed class WaitForEndOfFrame : YieldInstruction { }
public sealed class WaitForSeconds : YieldInstruction
{
    internal readonly float seconds;
    public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public abstract class CustomYieldInstruction : IEnumerator
{
    public abstract bool keepWaiting { get; }
    public object Current => null;
    public bool MoveNext() => keepWaiting;
    public virtual void Reset() { }
}

public sealed class Coroutine : YieldInstruction
{
    internal readonly MonoBehaviour owner;
    internal readonly IEnumerator routine;
    readonly Stack<IEnumerator> stack = new();
    internal bool done;
    internal int steppedFrame;
    float resumeTime;
    Coroutine awaited;

    internal Coroutine(MonoBehaviour owner, IEnumerator routine)
    {
        this.owner = owner;
        this.routine = routine;
        stack.Push(routine);
    }

    internal bool Ready => !done && steppedFrame != Time.frameCount && Time.time >= resumeTime && (awaited == null || awaited.done);

    internal void Step()
    {
        steppedFrame = Time.frameCount;
        awaited = null;
        while (stack.Count > 0)
        {
            var top = stack.Peek();
            try
            {
                if (!top.MoveNext()) { stack.Pop(); continue; }
            }
            catch (Exception exception)
            {
                Debug.LogException(exception);
                break;
            }
            switch (top.Current)
            {
                case WaitForSeconds wait: resumeTime = Time.time + wait.seconds; return;
                case Coroutine other: awaited = other; return;
                case IEnumerator nested: stack.Push(nested); continue;
                // Anything else, WaitForEndOfFrame included, resumes on the next frame, while
                // Unity resumes WaitForEndOfFrame late in the same frame.
                default: return;
            }
        }
        done = true;
    }
}

public static class Time
{
    static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
    /// <summary>
    /// Unlike Unity's, this is not capped by a maximum delta time.
    /// </summary>
    public static float deltaTime { get; internal set; }
    public static float timeScale { get; set; } = 1;
    public static float time { get; internal set; }
    public static int frameCount { get; internal set; }
    internal static double Now => clock.Elapsed.TotalSeconds;
}

public static class PlayerLoop
{
    const double FrameSeconds = 1.0 / 30;
    static readonly List<MonoBehaviour> behaviours = new();
    static readonly List<Coroutine> coroutines = new();
    static readonly Dictionary<string, (Func<string[], string> handler, int maxArguments)> commands = new();
    static readonly Dictionary<(Type, string), MethodInfo> methods = new();
    static readonly object printLock = new();
    static StringBuilder captured;
    static double lastFrameTime;

    public static bool Quitting { get; set; }
    public static event Action OnFrame;

    static PlayerLoop()
    {
        AddCommand("wait", arguments => { Wait(double.Parse(arguments[0], CultureInfo.InvariantCulture)); return null; });
        AddCommand("send", arguments =>
        {
            var target = GameObject.Find(arguments[0]);
            if (target == null) return $"send: no GameObject named '{arguments[0]}'";
            target.SendMessage(arguments[1], arguments.Length > 2 ? arguments[2] : null);
            return null;
        }, 3);
        AddCommand("quit", arguments => { Quitting = true; return null; });
    }

    public static void AddCommand(string name, Func<string[], string> handler, int maxArguments = 0) { lock (commands) commands[name] = (handler, maxArguments); }

    public static void Print(string text)
    {
        lock (printLock)
        {
            captured?.AppendLine(text);
            Console.Out.WriteLine(text);
        }
    }

    /// <summary>
    /// Per frame, only Start and Update are sent, and Awake comes from AddComponent; unlike Unity,
    /// LateUpdate, FixedUpdate and OnEnable are never called by this loop.
    /// </summary>
    public static void Frame()
    {
        var now = Time.Now;
        Time.deltaTime = Time.frameCount == 0 ? 0 : (float)(now - lastFrameTime) * Time.timeScale;
        lastFrameTime = now;
        Time.time += Time.deltaTime;
        Time.frameCount++;
        foreach (var behaviour in behaviours.ToArray().Where(behaviour => !behaviour.started))
        {
            behaviour.started = true;
            if (CallMessage(behaviour, "Start") is IEnumerator routine) behaviour.StartCoroutine(routine);
        }
        foreach (var behaviour in behaviours.ToArray()) CallMessage(behaviour, "Update");
        foreach (var coroutine in coroutines.ToArray()) if (coroutine.Ready) coroutine.Step();
        coroutines.RemoveAll(coroutine => coroutine.done);
        foreach (var handler in OnFrame?.GetInvocationList() ?? Array.Empty<Delegate>())
            try { ((Action)handler)(); } catch (Exception exception) { Debug.LogException(exception); }
    }

    public static void Wait(double seconds)
    {
        var start = Time.Now;
        var frames = 0;
        do
        {
            Frame();
            var sleep = start + ++frames * FrameSeconds - Time.Now;
            if (sleep > 0) Thread.Sleep(TimeSpan.FromSeconds(sleep));
        } while (Time.Now - start < seconds);
    }

    public static string Execute(string line)
    {
        var words = (line ?? "").Trim().Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#")) return "";
        StringBuilder outer;
        string output;
        lock (printLock) { outer = captured; captured = new StringBuilder(); }
        try
        {
            (Func<string[], string> handler, int maxArguments) command;
            bool known;
            lock (commands) known = commands.TryGetValue(words[0], out command);
            if (!known) Print($"unknown command: {words[0]}");
            else
            {
                var rest = words.Length > 1 ? words[1] : "";
                var arguments = command.maxArguments > 0
                    ? rest.Split((char[])null, command.maxArguments, StringSplitOptions.RemoveEmptyEntries).Select(argument => argument.Trim()).ToArray()
                    : rest.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                var result = command.handler(arguments);
                if (!string.IsNullOrEmpty(result)) Print(result.TrimEnd('\r', '\n'));
            }
        }
        catch (Exception exception)
        {
            Print($"{words[0]}: {exception.GetType().Name}: {exception.Message}");
        }
        finally
        {
            lock (printLock)
            {
                output = captured.ToString();
                captured = outer;
                outer?.Append(output);
            }
        }
        return output;
    }

    public static void Run(TextReader input)
    {
        var lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            for (var line = input.ReadLine(); line != null; line = input.ReadLine()) lines.Add(line);
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();
        while (!Quitting)
        {
            var next = Time.Now + FrameSeconds;
            Frame();
            if (lines.TryTake(out var line)) Execute(line);
            else if (lines.IsCompleted) break;
            var sleep = next - Time.Now;
            if (sleep > 0) Thread.Sleep(TimeSpan.FromSeconds(sleep));
        }
    }

    internal static void Register(MonoBehaviour behaviour)
    {
        behaviours.Add(behaviour);
        CallMessage(behaviour, "Awake");
    }

    internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
    {
        if (routine == null) return null;
        var coroutine = new Coroutine(owner, routine);
        coroutines.Add(coroutine);
        coroutine.Step();
        return coroutine;
    }

    internal static void StopCoroutines(Predicate<Coroutine> match)
    {
        foreach (var coroutine in coroutines.Where(coroutine => match(coroutine))) coroutine.done = true;
    }

    internal static MethodInfo FindMethod(Type type, string name)
    {
        lock (methods)
        {
            if (methods.TryGetValue((type, name), out var found)) return found;
            for (var declaring = type; declaring != null && found == null; declaring = declaring.BaseType)
                found = declaring.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .Where(method => method.Name == name && method.GetParameters().Length <= 1).OrderBy(method => method.GetParameters().Length).FirstOrDefault();
            return methods[(type, name)] = found;
        }
    }

    internal static object Invoke(object target, MethodInfo method, object[] arguments)
    {
        try { return method.Invoke(target, arguments); }
        catch (TargetInvocationException exception) { Debug.LogException(exception.InnerException); return null; }
    }

    static object CallMessage(MonoBehaviour behaviour, string name)
    {
        var method = FindMethod(behaviour.GetType(), name);
        return method == null || method.GetParameters().Length > 0 ? null : Invoke(behaviour, method, null);
    }
}

/// <summary>
/// Unity logs these with a level; here each becomes one plain line on standard output, with a
/// prefix marking errors and exceptions.
/// </summary>
public static class Debug
{
    public static void Log(object message) => PlayerLoop.Print(message?.ToString() ?? "Null");
    public static void LogError(object message) => Log("Error: " + message);
    public static void LogException(Exception exception) => Log("Exception: " + exception);
}

public static class PlayerPrefs
{
    static string filePath;
    static Dictionary<string, string> values;

    public static string FilePath
    {
        get => filePath ??= Environment.GetEnvironmentVariable("PLAYERPREFS_PATH") ?? Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.json");
        set { filePath = value; values = null; }
    }

    static Dictionary<string, string> Values => values ??= File.Exists(FilePath)
        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();

    public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out var value) ? value : defaultValue;
    /// <summary>
    /// Changes are written to the JSON file at once, whereas Unity keeps them until Save or quit;
    /// ints are stored as text, so GetInt also reads a number set with SetString, which Unity keeps
    /// apart.
    /// </summary>
    public static void SetString(string key, string value) { Values[key] = value; Save(); }
    public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var value) && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? number : defaultValue;
    public static void SetInt(string key, int value) => SetString(key, value.ToString(CultureInfo.InvariantCulture));
    public static bool HasKey(string key) => Values.ContainsKey(key);
    public static void DeleteKey(string key) { Values.Remove(key); Save(); }
    public static void Save() => File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
}

public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }

public static class Application
{
    /// <summary>
    /// Settable and overridable through UNITY_PLATFORM, unlike Unity's read-only property.
    /// </summary>
    public static RuntimePlatform platform { get; set; } = Enum.TryParse(Environment.GetEnvironmentVariable("UNITY_PLATFORM"), out RuntimePlatform emulated) ? emulated
        : OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
    /// <summary>
    /// A folder beside the program, created on each read, not Unity's per-user platform folder.
    /// </summary>
    public static string persistentDataPath => Directory.CreateDirectory(Path.Combine(AppContext.BaseDirectory, "PersistentData")).FullName;
}

public struct Vector2 : IEquatable<Vector2>
{
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
    public static Vector2 zero => new Vector2(0, 0);
    public static Vector2 one => new Vector2(1, 1);
    public static Vector2 LerpUnclamped(Vector2 a, Vector2 b, float t) => a + (b - a) * t;
    public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
    public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
    public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
    public static Vector2 operator *(float d, Vector2 a) => a * d;
    /// <summary>
    /// Exact here; Unity's == treats vectors within a small tolerance as equal.
    /// </summary>
    public static bool operator ==(Vector2 a, Vector2 b) => a.Equals(b);
    public static bool operator !=(Vector2 a, Vector2 b) => !a.Equals(b);
    public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    public bool Equals(Vector2 other) => x == other.x && y == other.y;
    public override bool Equals(object other) => other is Vector2 vector && Equals(vector);
    public override int GetHashCode() => HashCode.Combine(x, y);
    public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1})", x, y);
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 zero => new Vector3(0, 0, 0);
    public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
}

public struct Color
{
    public float r, g, b, a;
    public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
    public static Color red => new Color(1, 0, 0);
    public static Color white => new Color(1, 1, 1);
    public static Color black => new Color(0, 0, 0);
    public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
}

public static class Mathf
{
    public static int Min(int a, int b) => Math.Min(a, b);
    public static float Min(float a, float b) => Math.Min(a, b);
    public static int Max(int a, int b) => Math.Max(a, b);
    public static float Max(float a, float b) => Math.Max(a, b);
    public static int Abs(int value) => Math.Abs(value);
    public static float Abs(float value) => Math.Abs(value);
    public static int Clamp(int value, int min, int max) => Math.Max(min, Math.Min(max, value));
    public static float Clamp(float value, float min, float max) => Math.Max(min, Math.Min(max, value));
    public static int FloorToInt(float value) => (int)Math.Floor(value);
    public static int RoundToInt(float value) => (int)Math.Round(value);
}

public class Texture : Object
{
    public int width { get; protected set; }
    public int height { get; protected set; }
}

public class Texture2D : Texture
{
    public Texture2D(int width, int height) { this.width = width; this.height = height; }
    /// <summary>
    /// Decodes nothing and keeps the size; it only reports whether any bytes were given, while
    /// Unity decodes PNG or JPG and resizes the texture.
    /// </summary>
    public bool LoadImage(byte[] data) => data != null && data.Length > 0;
}

public class TextAsset : Object
{
    public TextAsset(string text) => this.text = text;
    public string text { get; }
    public byte[] bytes => Encoding.UTF8.GetBytes(text);
}

public class AudioClip : Object
{
    public int frequency { get; internal set; } = 44100;
    public int samples { get; internal set; }
    /// <summary>
    /// Channels and stream are ignored, and no sample data is held.
    /// </summary>
    public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) => new AudioClip { name = name, samples = lengthSamples, frequency = frequency };
}

public static class Resources
{
    static readonly string[] TextExtensions = { ".txt", ".json", ".xml", ".bytes", ".csv" };
    static readonly string[] AudioExtensions = { ".mp3", ".wav", ".ogg" };

    public static Object Load(string path) => Load(path, null);
    public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

    /// <summary>
    /// Reads from a Resources folder beside the program, and the first sorted file with any
    /// extension wins; with a type given, a missing file still yields an empty TextAsset, AudioClip
    /// or Texture2D where Unity returns null.
    /// </summary>
    static Object Load(string path, Type type)
    {
        var folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? "");
        var file = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*").OrderBy(found => found).FirstOrDefault() : null;
        var extension = Path.GetExtension(file ?? "").ToLowerInvariant();
        if (type == null && file == null) return null;
        type ??= TextExtensions.Contains(extension) ? typeof(TextAsset) : AudioExtensions.Contains(extension) ? typeof(AudioClip) : typeof(Texture2D);
        var name = Path.GetFileName(path);
        if (type == typeof(TextAsset)) return new TextAsset(file == null ? "" : File.ReadAllText(file)) { name = name };
        if (type == typeof(AudioClip)) return new AudioClip { name = name };
        if (type.IsAssignableFrom(typeof(Texture2D))) return new Texture2D(0, 0) { name = name };
        return null;
    }
}

public sealed class AudioSource : Component
{
    public AudioClip clip { get; set; }
    public float volume { get; set; } = 1;
    public bool mute { get; set; }
    public bool isPlaying { get; private set; }
    /// <summary>
    /// Nothing is heard, and isPlaying stays true until Stop, while Unity clears it when the clip
    /// ends.
    /// </summary>
    public void Play() { isPlaying = true; Debug.Log($"AudioSource: play {clip?.name} volume {volume.ToString(CultureInfo.InvariantCulture)}{(mute ? " (muted)" : "")}"); }
    public void Stop() { if (isPlaying) Debug.Log($"AudioSource: stop {clip?.name}"); isPlaying = false; }
    public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Debug.Log($"AudioSource: play {clip.name} ({clip.samples / (float)clip.frequency:F1} s)");
}

public static class ScreenCapture
{
    /// <summary>
    /// Writes an empty file at once, not a PNG of the screen.
    /// </summary>
    public static void CaptureScreenshot(string path) { File.WriteAllBytes(path, Array.Empty<byte>()); Debug.Log("ScreenCapture: blank screenshot " + path); }
}

public static class Microphone
{
    static AudioClip recording;
    static double startTime;

    public static string[] devices => new[] { "Stand-in Microphone" };

    /// <summary>
    /// The clip has its length set but no recorded samples; End ignores the device name.
    /// </summary>
    public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
    {
        recording = new AudioClip { name = "Microphone", frequency = frequency, samples = lengthSec * frequency };
        startTime = Time.Now;
        Debug.Log($"Microphone: recording from {deviceName ?? devices[0]}, {lengthSec} s at {frequency} Hz");
        return recording;
    }

    public static void End(string deviceName)
    {
        if (recording == null) return;
        Debug.Log($"Microphone: stopped after {Time.Now - startTime:F1} s");
        recording = null;
    }
}
