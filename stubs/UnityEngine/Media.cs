// Stand-in for the Unity engine: sounds, animations, pictures, GUI, cameras and rays, with no
// renderer, no sound output and no physics engine; what would be seen or heard is told to the host.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		/// <summary>Plays the clip at the first frame, as a scene's music source does (off here unless set).</summary>
		public bool playOnAwake;
		public float volume = 1;
		float startedAt = -1, playedBefore;
		bool muted;
		internal bool awoken;

		public bool mute
		{
			get { return muted; }
			set { if (value != muted && clip != null) Host.Tell("sound " + clip.name + (value ? " muted" : " unmuted") + " on " + gameObject.name); muted = value; }
		}

		public bool isPlaying { get { return startedAt >= 0 && clip != null && (loop || Time.time - startedAt + playedBefore < clip.length); } }

		public void Play()
		{
			if (clip == null) return;
			if (!isPlaying && startedAt >= 0) playedBefore = 0;
			startedAt = Time.time;
			Host.Tell("sound " + clip.name + " (" + clip.length.ToString("0.##") + " s) played by " + gameObject.name + (playedBefore > 0 ? " from " + playedBefore.ToString("0.##") + " s" : ""));
		}

		public void Pause()
		{
			if (!isPlaying) return;
			playedBefore += Time.time - startedAt;
			startedAt = -1;
			Host.Tell("sound " + clip.name + " paused on " + gameObject.name);
		}

		public void Stop()
		{
			if (isPlaying) Host.Tell("sound " + clip.name + " stopped on " + gameObject.name);
			startedAt = -1;
			playedBefore = 0;
		}

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			// Only tells the host, whereas Unity makes a temporary object with an AudioSource that
			// plays the clip and is then destroyed.
			if (clip != null) Host.Tell("sound " + clip.name + " (" + clip.length.ToString("0.##") + " s) played at " + position);
		}
	}

	public class Animation : Behaviour
	{
		/// <summary>Every named clip plays for this long.</summary>
		public const float clipLength = 1;
		string playing;
		float until;

		public bool isPlaying { get { return playing != null && Time.time < until; } }
		public bool IsPlaying(string name) { return playing == name && isPlaying; }

		public bool Play(string name)
		{
			// Any name is accepted and gives true here, whereas Unity returns false for a clip the
			// Animation does not have.
			playing = name;
			until = Time.time + clipLength;
			Host.Tell("animation " + name + " played on " + gameObject.name);
			return true;
		}

		public bool Play() { return Play("default"); }
		public void Stop() { playing = null; }
	}

	public class Texture : Object
	{
		public int width = 100, height = 100;
	}

	public class Texture2D : Texture { }

	public class Shader : Object
	{
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color = Color.white;
		public Shader shader;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class GUITexture : Behaviour
	{
		Texture shown;
		public Texture texture
		{
			get { return shown; }
			set { if (value != shown && value != null) Host.Tell("texture " + value.name + " on " + gameObject.name); shown = value; }
		}
		public Color color = Color.white;
		/// <summary>
		/// Tests the object's screenRect, which the host sets, rather than the texture's size and
		/// position as Unity does.
		/// </summary>
		public bool HitTest(Vector3 screenPosition) { return gameObject.screenRect.Contains(screenPosition); }
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public Material material = new Material();
	}

	public class GUIStyle { }

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static void Label(Rect position, string text) { }
		public static void Label(Rect position, Texture image) { }
		public static void DrawTexture(Rect position, Texture image) { }

		/// <summary>True on the frame the mouse is let go inside the button (GUI points run downwards from the top).</summary>
		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			var p = Input.mousePosition;
			return Input.GetMouseButtonUp(0) && position.Contains(matrix.Inverse(new Vector3(p.x, Screen.height - p.y)));
		}
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1280 by 800 here, whereas Unity reports the real screen size.
		/// </summary>
		public static int width = 1280, height = 800;
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public class Camera : Behaviour
	{
		public static Camera main
		{
			get
			{
				var all = GameObject.scene.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Camera>()).Where(c => c != null).ToList();
				// Falls back to any active camera here, whereas Unity returns null when no camera
				// is tagged MainCamera.
				return all.FirstOrDefault(c => c.tag == "MainCamera") ?? all.FirstOrDefault();
			}
		}

		/// <summary>Screen and world points are the same here.</summary>
		public Ray ScreenPointToRay(Vector3 position) { return new Ray(position, new Vector3(0, 0, 1)); }
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
		public Vector3 ScreenToViewportPoint(Vector3 position) { return new Vector3(position.x / Screen.width, position.y / Screen.height, position.z); }
	}

	public static class Physics
	{
		/// <summary>Hits the topmost (last made) active object whose screen rectangle holds the ray's point.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance = Mathf.Infinity)
		{
			var go = GameObject.scene.LastOrDefault(g => g.activeInHierarchy && g.screenRect.width > 0 && g.screenRect.Contains(ray.origin));
			hit = new RaycastHit { transform = go == null ? null : go.transform };
			return go != null;
		}
	}

	public class WWW : IDisposable
	{
		public readonly string url;
		public readonly string error;
		readonly byte[] bytes;

		public WWW(string url)
		{
			this.url = url;
			var path = Host.LocalPath(url);
			if (path != null && File.Exists(path)) bytes = File.ReadAllBytes(path);
			else error = "Couldn't open file " + (path ?? url);
		}

		/// <summary>
		/// Always true here, because the file was already read in the constructor, whereas Unity
		/// loads in the background.
		/// </summary>
		public bool isDone { get { return true; } }
		public AudioClip audioClip { get { return GetAudioClip(true); } }

		/// <summary>A PCM WAV file: its length is the data chunk's size over the byte rate of its fmt chunk.</summary>
		public AudioClip GetAudioClip(bool threeD)
		{
			if (bytes == null || bytes.Length < 44) return null;
			int byteRate = BitConverter.ToInt32(bytes, 28), at = Wav.DataChunk(bytes);
			if (at < 0) return null;
			return new AudioClip { name = Path.GetFileNameWithoutExtension(url), length = (float)BitConverter.ToInt32(bytes, at + 4) / byteRate };
		}

		public void Dispose() { }
	}
}
