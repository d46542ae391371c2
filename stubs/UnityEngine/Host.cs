// Stand-in for the Unity engine: the player loop that a host program drives, frame by frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Host
	{
		/// <summary>Each thing the player would show or do: logs, levels, sounds, animations, objects on/off, quit, URLs.</summary>
		public static Action<string> Told;
		/// <summary>Settings: the app's data folder (persistentDataPath), the SD card (/mnt/sdcard), the microphone's WAV file.</summary>
		public static string DataFolder = Environment.GetEnvironmentVariable("DATA_FOLDER") ?? "data";
		public static string SdCardFolder = Environment.GetEnvironmentVariable("SDCARD_FOLDER") ?? "sdcard";
		public static string MicrophoneWav = Environment.GetEnvironmentVariable("MICROPHONE_WAV");
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static string pendingLevel;
		public static bool quit;

		internal static void Tell(string line) { if (Told != null) Told(line); }

		public static void Frame()
		{
			var behaviours = GameObject.scene.ToList().Where(g => g.activeInHierarchy)
				.SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
			foreach (var b in behaviours.Where(b => !b.started && b.gameObject.activeInHierarchy)) { b.started = true; b.Call("Start"); }
			foreach (var s in GameObject.scene.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<AudioSource>()).Where(s => !s.awoken).ToList())
			{
				s.awoken = true;
				if (s.playOnAwake) s.Play();
			}
			foreach (var b in behaviours.Where(Alive)) b.Call("Update");
			foreach (var c in coroutines.ToList())
			{
				if (!coroutines.Contains(c) || !c.Ready()) continue;
				c.Step();
				if (c.done) coroutines.Remove(c);
			}
			// OnGUI runs once a frame here, after the coroutines, whereas Unity calls it several
			// times a frame, once for each GUI event.
			foreach (var b in behaviours.Where(Alive)) b.Call("OnGUI");
			Time.time += Time.deltaTime;
			Input.Clear();
			if (pendingLevel != null) LoadNow();
		}

		static bool Alive(MonoBehaviour b) { return !b.destroyed && b.gameObject.activeInHierarchy && b.gameObject.components.Contains(b); }

		static void LoadNow()
		{
			Application.loadedLevelName = pendingLevel;
			pendingLevel = null;
			foreach (var g in GameObject.scene.Where(g => !g.kept && g.transform.parent == null).ToList()) g.Destroyed();
			Tell("level " + Application.loadedLevelName + " loaded");
		}

		/// <summary>A press, a release or a move of the mouse (or finger) at a screen point, seen by the next frame.</summary>
		public static void Press(Vector3 at) { Input.mousePosition = at; Input.down = true; Input.held = true; }
		public static void Release(Vector3 at) { Input.mousePosition = at; Input.up = true; Input.held = false; }
		public static void Move(Vector3 at) { Input.mousePosition = at; }
		public static void Key(KeyCode key) { Input.key = key; }

		/// <summary>An empty scene at time 0, as when the player starts.</summary>
		public static void Reset()
		{
			foreach (var g in GameObject.scene.ToList()) g.Destroyed();
			coroutines.Clear();
			pendingLevel = null;
			quit = false;
			Time.time = 0;
			Input.Clear();
			Input.held = false;
			Application.loadedLevelName = "";
			iPhoneSettings.canDarken = true;
		}

		internal static string LocalPath(string url)
		{
			const string sdcard = "file:///mnt/sdcard/", file = "file://";
			if (url.StartsWith(sdcard)) return Path.Combine(SdCardFolder, url.Substring(sdcard.Length));
			return url.StartsWith(file) ? url.Substring(file.Length) : null;
		}
	}

	public static class Time
	{
		public static float time;
		/// <summary>
		/// Every frame lasts exactly 0.02 s here, while Unity's deltaTime follows the real time
		/// each frame took.
		/// </summary>
		public static readonly float deltaTime = 0.02f;
	}

	/// <summary>
	/// Only two keys exist in this stub, unlike Unity's full KeyCode set.
	/// </summary>
	public enum KeyCode { None, Escape }

	public static class Input
	{
		public static Vector3 mousePosition;
		internal static bool down, up, held;
		internal static KeyCode key;

		internal static void Clear() { down = up = false; key = KeyCode.None; }

		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static bool GetKeyDown(KeyCode k) { return key == k; }
	}

	public enum RuntimePlatform { Android, IPhonePlayer }

	public static class Application
	{
		public static string loadedLevelName = "";
		/// <summary>
		/// Always Android here, unlike Unity, which reports the platform it is running on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static string persistentDataPath { get { Directory.CreateDirectory(Host.DataFolder); return Path.GetFullPath(Host.DataFolder); } }
		public static void LoadLevel(string name) { Host.pendingLevel = name; }
		public static void Quit() { Host.quit = true; Host.Tell("quit"); }
		/// <summary>
		/// Only tells the host, whereas Unity opens the URL.
		/// </summary>
		public static void OpenURL(string url) { Host.Tell("URL " + url); }
	}

	public static class Debug
	{
		public static void Log(object message) { Host.Tell("log: " + message); }
		public static void LogError(object message) { Host.Tell("error: " + message); }
	}

	public static class iPhoneSettings
	{
		internal static bool canDarken = true;
		public static bool screenCanDarken { get { return canDarken; } set { if (value != canDarken) Host.Tell("screen can darken: " + value); canDarken = value; } }
	}

	public static class PlayerPrefs
	{
		static string File { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		static Dictionary<string, int> Read()
		{
			if (!System.IO.File.Exists(File)) return new Dictionary<string, int>();
			return System.IO.File.ReadAllLines(File).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]));
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			int v;
			return Read().TryGetValue(key, out v) ? v : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			var all = Read();
			all[key] = value;
			System.IO.File.WriteAllLines(File, all.Select(p => p.Key + "=" + p.Value));
			Host.Tell("PlayerPrefs " + key + " = " + value);
		}
	}

	public static class Resources
	{
		public static Object Load(string path, Type type)
		{
			// Never null here: any path gives a new empty object named after the path, whereas
			// Unity returns null when no asset is at that path.
			var o = (Object)Activator.CreateInstance(type);
			o.name = path;
			return o;
		}

		public static Object Load(string path) { return Load(path, typeof(Texture2D)); }
	}
}
