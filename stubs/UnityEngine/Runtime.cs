// Stand-in for UnityEngine (host engine): Time, Debug, Application, PlayerPrefs, Screen, Input and other settings.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	public static class Time
	{
		static readonly Stopwatch s_Clock = Stopwatch.StartNew();
		const float FrameTime = 1f / 30f;
		public static float deltaTime => FrameTime;
		public static float fixedDeltaTime => FrameTime;
		public static float time { get; private set; }
		public static int frameCount { get; private set; }
		public static float realtimeSinceStartup => (float)s_Clock.Elapsed.TotalSeconds;
		internal static void Advance() { frameCount++; time = frameCount * FrameTime; }
		internal static void Reset() { frameCount = 0; time = 0; }
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
		public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);
	}

	public enum RuntimePlatform
	{
		OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, WebGLPlayer = 17
	}

	public static class Application
	{
		static string s_Res;
		// The project's `res/` folder: $GAME_RES, else the first folder holding `res/` and `Game.csproj`
		// found walking up from the current directory, then from the program's own folder.
		static string Res => s_Res ??= FindRes();
		static string FindRes()
		{
			string env = Environment.GetEnvironmentVariable("GAME_RES");
			if (!string.IsNullOrEmpty(env)) return Path.GetFullPath(env);
			foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
				for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
					if (Directory.Exists(Path.Combine(d.FullName, "res")) && File.Exists(Path.Combine(d.FullName, "Game.csproj")))
						return Path.Combine(d.FullName, "res");
			return Path.Combine(Directory.GetCurrentDirectory(), "res");
		}
		static string Slash(string p) => p.Replace('\\', '/');

		// A desktop player: packaged files under dataPath/StreamingAssets, updated files under persistentDataPath.
		public static RuntimePlatform platform { get; internal set; } = RuntimePlatform.OSXPlayer;
		public static bool isEditor => false;
		public static int targetFrameRate { get; set; } = 30;
		public static string dataPath => Slash(Res);
		static string s_Persistent;
		public static string persistentDataPath { get => s_Persistent ?? dataPath + "/persistent"; internal set => s_Persistent = value; }
		public static string temporaryCachePath => persistentDataPath + "/cache";
		public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
		// The device's language: this host's is English.
		public static SystemLanguage systemLanguage => SystemLanguage.English;
	}

	public enum SystemLanguage { English = 10 }

	// The device: this host, a desktop; its id is a hash of the host's name, its memory in MB.
	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier => Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName))).ToLowerInvariant();
		public static string deviceModel => "Desktop " + Environment.OSVersion.Platform;
		public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes >> 20);
	}

	// Kept as JSON in persistentDataPath/PlayerPrefs.json.
	public static class PlayerPrefs
	{
		static string s_File;
		static Dictionary<string, string> s_Values;
		static Dictionary<string, string> Values
		{
			get
			{
				string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
				if (s_Values == null || s_File != file)
				{
					s_File = file;
					s_Values = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
				}
				return s_Values;
			}
		}
		public static bool HasKey(string key) => Values.ContainsKey(key);
		public static string GetString(string key) => GetString(key, "");
		public static string GetString(string key, string defaultValue) => Values.TryGetValue(key, out string v) ? v : defaultValue;
		public static void SetString(string key, string value) => Values[key] = value;
		public static void Save()
		{
			Dictionary<string, string> v = Values;
			Directory.CreateDirectory(Path.GetDirectoryName(s_File));
			File.WriteAllText(s_File, JsonSerializer.Serialize(v));
		}
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
	}

	public enum BlendWeights { OneBone = 1, TwoBones = 2, FourBones = 4 }

	public static class QualitySettings
	{
		public static BlendWeights blendWeights { get; set; } = BlendWeights.FourBones;
	}

	public struct LayerMask
	{
		static readonly List<string> s_Names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };
		// Built-in layers keep Unity's numbers; another name gets the next user layer (8..31) on first use.
		public static int NameToLayer(string layerName)
		{
			int i = s_Names.IndexOf(layerName);
			if (i < 0 && s_Names.Count < 32) { s_Names.Add(layerName); i = s_Names.Count - 1; }
			return i;
		}
	}

	public enum KeyCode
	{
		None = 0,
		A = 97, D = 100, H = 104, I, J, K, M = 109, N, O, S = 115, U = 117, W = 119, Y = 121,
		Mouse0 = 323
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	// No device: no touches, no keys, the mouse at (0,0) with no button down. Tests press and release
	// keys and mouse buttons through the internal hooks; a press or release is seen
	// by GetKeyDown/GetKeyUp until the end of the next frame (PlayerLoop.Step).
	public static class Input
	{
		static readonly HashSet<KeyCode> s_Held = new HashSet<KeyCode>(), s_Down = new HashSet<KeyCode>(), s_Up = new HashSet<KeyCode>();
		static readonly Touch[] s_Touches = new Touch[0];

		internal static void SetKey(KeyCode key, bool pressed)
		{
			if (pressed ? s_Held.Add(key) : s_Held.Remove(key)) (pressed ? s_Down : s_Up).Add(key);
		}
		internal static void SetMouseButton(int button, bool pressed) => SetKey(KeyCode.Mouse0 + button, pressed);
		internal static void EndFrame() { s_Down.Clear(); s_Up.Clear(); }

		public static Vector3 mousePosition { get; internal set; }
		public static bool anyKey => s_Held.Count > 0;
		public static bool anyKeyDown => s_Down.Count > 0;
		public static bool GetKey(KeyCode key) => s_Held.Contains(key);
		public static bool GetKeyDown(KeyCode key) => s_Down.Contains(key);
		public static bool GetKeyUp(KeyCode key) => s_Up.Contains(key);
		public static bool GetMouseButton(int button) => GetKey(KeyCode.Mouse0 + button);
		public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0 + button);
		public static bool GetMouseButtonUp(int button) => GetKeyUp(KeyCode.Mouse0 + button);
		public static int touchCount => s_Touches.Length;
		public static Touch[] touches => s_Touches.ToArray();
		public static Touch GetTouch(int index) => s_Touches[index];
	}

	// No microphone: no device, and Start records nothing, unless a test has plugged one in (Plug)
	// with the samples it hears; a recording then holds those samples.
	public static class Microphone
	{
		static float[] s_Heard;
		static AudioClip s_Clip;
		static bool s_Recording;

		public static string[] devices => s_Heard == null ? new string[0] : new[] { "test microphone" };

		public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
		{
			if (s_Heard == null) return null;
			s_Clip = AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false, false);
			s_Clip.SetData(s_Heard, 0);
			s_Recording = true;
			return s_Clip;
		}

		public static void End(string deviceName) { s_Recording = false; }
		public static bool IsRecording(string deviceName) => s_Recording;
		public static int GetPosition(string deviceName) => s_Recording ? Math.Min(s_Heard.Length, s_Clip.samples) : 0;

		// Test hook: a device that hears these samples (null: no device).
		internal static void Plug(float[] heard) { s_Heard = heard; s_Recording = false; }
	}
}
