// Stand-in for the Unity engine: the scene's objects and their components, kept in a plain list.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) { return o != null && !o.destroyed; }

		public override string ToString() { return name; }

		/// <summary>
		/// Destroys at once, removing the object from the scene list and calling OnDestroy now,
		/// while Unity delays the actual destruction until after the current Update loop.
		/// </summary>
		public static void Destroy(Object o)
		{
			if (o == null) return;
			var go = o as GameObject;
			if (go != null) { go.Destroyed(); return; }
			var c = o as Component;
			if (c != null) { c.destroyed = true; c.gameObject.components.Remove(c); }
		}

		public static void DontDestroyOnLoad(Object o)
		{
			var go = o as GameObject ?? (o as Component).gameObject;
			go.kept = true;
		}

		/// <summary>
		/// Unlike Unity, which clones a component's whole GameObject and every child with all
		/// serialized fields, this stub takes only a GameObject and copies just the public fields
		/// of its non-Transform components, with no children.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var from = original as GameObject;
			var go = new GameObject(from.name + "(Clone)") { tag = from.tag, screenRect = from.screenRect };
			go.transform.position = position;
			go.transform.rotation = rotation;
			foreach (var c in from.components.Where(c => !(c is Transform)))
			{
				var copy = go.AddComponent(c.GetType());
				foreach (var f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					if (f.DeclaringType != typeof(Object)) f.SetValue(copy, f.GetValue(c));
			}
			return go;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type type;
		public RequireComponent(Type type) { this.type = type; }
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		bool activeSelf = true;
		public string tag = "Untagged";
		/// <summary>Where the object stands on the screen, in pixels from the bottom left: taps and rays hit it there.</summary>
		public Rect screenRect;

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
			AddComponent<Transform>();
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return GetComponent<Transform>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		internal bool activeInHierarchy
		{
			get { var p = transform.parent; return activeSelf && !destroyed && (p == null || p.gameObject.activeInHierarchy); }
		}

		public bool active
		{
			get { return activeSelf; }
			set
			{
				if (activeSelf == value) return;
				var before = AllBehaviours(this).Where(b => b.gameObject.activeInHierarchy).ToList();
				activeSelf = value;
				Host.Tell(name + (value ? " on" : " off"));
				foreach (var b in AllBehaviours(this).Where(b => b.gameObject.activeInHierarchy && !before.Contains(b))) b.Enabled();
				foreach (var b in before.Where(b => !b.gameObject.activeInHierarchy)) b.Disabled();
			}
		}

		static IEnumerable<MonoBehaviour> AllBehaviours(GameObject go)
		{
			return go.components.OfType<MonoBehaviour>().Concat(go.transform.children.SelectMany(t => AllBehaviours(t.gameObject)));
		}

		public void SetActiveRecursively(bool state)
		{
			foreach (var t in transform.children.ToList()) t.gameObject.SetActiveRecursively(state);
			active = state;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.type) == null) AddComponent(r.type);
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			var b = c as MonoBehaviour;
			if (b != null && activeInHierarchy) b.Enabled();
			return c;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }

		public void SendMessage(string methodName, object value = null)
		{
			bool received = false;
			foreach (var c in components.OfType<MonoBehaviour>().ToList())
			{
				var m = c.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
					.FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length <= 1);
				if (m == null) continue;
				received = true;
				c.Run(m, m.GetParameters().Length == 0 ? null : new[] { value });
			}
			if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name)
		{
			return scene.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return scene.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
		}

		internal void Destroyed()
		{
			foreach (var t in transform.children.ToList()) t.gameObject.Destroyed();
			if (activeInHierarchy) foreach (var b in components.OfType<MonoBehaviour>()) b.Disabled();
			foreach (var b in components.OfType<MonoBehaviour>().Where(b => b.awoken)) b.Call("OnDestroy");
			destroyed = true;
			scene.Remove(this);
			var p = transform.parent;
			if (p != null) p.children.Remove(transform);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public new string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } }
		public bool active { get { return gameObject.active; } set { gameObject.active = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public GUITexture guiTexture { get { return gameObject.guiTexture; } }
		public GUIText guiText { get { return gameObject.guiText; } }
		public Camera camera { get { return gameObject.camera; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public void SendMessage(string methodName, object value = null) { gameObject.SendMessage(methodName, value); }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field here: setting it calls neither OnEnable nor OnDisable, as Unity's enabled
		/// property does.
		/// </summary>
		public bool enabled = true;
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform _parent;
		public Vector3 localPosition;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Transform parent
		{
			get { return _parent; }
			set { if (_parent != null) _parent.children.Remove(this); _parent = value; if (value != null) value.children.Add(this); }
		}

		public Vector3 position
		{
			// Adds the parent's position only, while Unity also applies the parent's rotation and
			// scale.
			get { return _parent == null ? localPosition : _parent.position + localPosition; }
			set { localPosition = _parent == null ? value : value - _parent.position; }
		}

		/// <summary>
		/// Moves in world space, while Unity's Translate without a Space argument moves along the
		/// object's own axes.
		/// </summary>
		public void Translate(Vector3 by) { position = position + by; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
	}
}
