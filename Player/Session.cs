// The host's part of the Unity player, done by typed commands: it makes a level's objects with the
// game's components, runs the frames, feeds taps, drags and keys, and tells what happened.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

public class Session
{
	static readonly Assembly[] assemblies = { typeof(story_1).Assembly, typeof(GameObject).Assembly };
	GameObject last;
	int placed;

	public Session(Action<string> told)
	{
		Host.Reset();
		Host.Told = told;
	}

	/// <summary>Runs one command line; false once the game has quit.</summary>
	public bool Do(string line)
	{
		var words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Value).ToList();
		if (words.Count == 0 || words[0].StartsWith("#")) return true;
		var args = words.Skip(1).ToList();
		switch (words[0])
		{
			case "add": Add(args[0], args.Skip(1)); break;
			case "set": Set(args.Count > 2 ? Object(args[0]) : last, args[args.Count - 2], args[args.Count - 1]); break;
			case "frames": Frames(int.Parse(args[0])); break;
			case "wait": Frames((int)Math.Round(float.Parse(args[0]) / Time.deltaTime)); break;
			case "tap": var at = Point(args); Host.Press(at); Frames(1); Host.Release(at); Frames(1); break;
			case "press": Host.Press(Point(args)); Frames(1); break;
			case "release": Host.Release(Point(args)); Frames(1); break;
			case "drag":
				var from = Centre(args[0]);
				var to = Point(args.Skip(1).ToList());
				Host.Press(from); Frames(1);
				for (int i = 1; i <= 5; i++) { Host.Move(Vector3.Lerp(from, to, i / 5f)); Frames(1); }
				Host.Release(to); Frames(1);
				break;
			case "key": Host.Key((KeyCode)Enum.Parse(typeof(KeyCode), args[0])); Frames(1); break;
			case "same": foreach (var name in args.Skip(1)) Object(name).screenRect = Object(args[0]).screenRect; break;
			case "off": foreach (var name in args) Object(name).active = false; break;
			case "level": Application.loadedLevelName = args[0]; break;
			case "send": Object(args[0]).SendMessage(args[1]); Frames(1); break;
			default: throw new ArgumentException("unknown command: " + words[0]);
		}
		return !Host.quit;
	}

	void Frames(int n) { for (int i = 0; i < n && !Host.quit; i++) Host.Frame(); }

	static Type Find(string typeName)
	{
		return assemblies.Select(a => a.GetType(typeName) ?? a.GetType("UnityEngine." + typeName)).First(t => t != null);
	}

	static GameObject Object(string name) { return GameObject.Find(name) ?? throw new ArgumentException("no active object " + name); }

	/// <summary>The centre of the named object, or the screen point X Y (as for a button drawn by OnGUI).</summary>
	static Vector3 Point(List<string> args)
	{
		return args.Count == 2 ? new Vector3(float.Parse(args[0]), float.Parse(args[1])) : Centre(args[0]);
	}

	static Vector3 Centre(string name)
	{
		var r = Object(name).screenRect;
		return new Vector3(r.x + r.width / 2, r.y + r.height / 2);
	}

	/// <summary>A new object in its own 100 x 60 pixel cell of the screen.</summary>
	GameObject Place(string name)
	{
		int columns = Screen.width / 100, cell = placed++ % (columns * (Screen.height / 60));
		return new GameObject(name) { screenRect = new Rect(cell % columns * 100, cell / columns * 60, 100, 60) };
	}

	void Add(string name, IEnumerable<string> componentNames)
	{
		last = Place(name);
		foreach (var type in componentNames.Select(Find).ToList())
		{
			var component = last.GetComponent(type) ?? last.AddComponent(type);
			foreach (var f in type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(component) == null))
			{
				var blank = Blank(f.FieldType, f.Name);
				if (blank != null) f.SetValue(component, blank);
			}
		}
	}

	/// <summary>A blank placeholder for an unset field, named after it: an object of its own, or a texture or sound.</summary>
	object Blank(Type type, string name)
	{
		if (type == typeof(GameObject)) { var go = Place(name); go.AddComponent<Renderer>(); go.AddComponent<Animation>(); return go; }
		if (typeof(Component).IsAssignableFrom(type))
		{
			var go = Place(name);
			return go.GetComponent(type) ?? go.AddComponent(type);
		}
		if (type == typeof(AudioClip)) return new AudioClip { name = name, length = 1 };
		if (typeof(UnityEngine.Object).IsAssignableFrom(type)) { var o = (UnityEngine.Object)Activator.CreateInstance(type); o.name = name; return o; }
		if (type == typeof(GUIStyle)) return new GUIStyle();
		return null;
	}

	/// <summary>Sets Component.field (an instance field of the object's component, or a static one) to a number, a word, a position x,y,z, or the named objects.</summary>
	static void Set(GameObject on, string target, string text)
	{
		var dot = target.LastIndexOf('.');
		var type = Find(target.Substring(0, dot));
		var field = type.GetField(target.Substring(dot + 1), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
		field.SetValue(field.IsStatic ? null : on.GetComponent(type), Value(field.FieldType, text));
	}

	static object Value(Type type, string text)
	{
		if (type.IsArray)
		{
			var items = text.Split(',').Select(t => Value(type.GetElementType(), t)).ToArray();
			var array = Array.CreateInstance(type.GetElementType(), items.Length);
			Array.Copy(items, array, items.Length);
			return array;
		}
		if (type == typeof(GameObject)) return Object(text);
		if (typeof(Component).IsAssignableFrom(type)) return Object(text).GetComponent(type);
		if (type == typeof(AudioClip)) { var p = text.Split(':'); return new AudioClip { name = p[0], length = p.Length > 1 ? float.Parse(p[1]) : 1 }; }
		if (typeof(UnityEngine.Object).IsAssignableFrom(type)) { var o = (UnityEngine.Object)Activator.CreateInstance(type); o.name = text; return o; }
		if (type == typeof(Vector3)) { var v = text.Split(',').Select(t => float.Parse(t, System.Globalization.CultureInfo.InvariantCulture)).ToArray(); return new Vector3(v[0], v[1], v[2]); }
		if (type.IsEnum) return Enum.Parse(type, text);
		return Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
	}
}
