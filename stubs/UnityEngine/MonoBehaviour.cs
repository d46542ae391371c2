// Stand-in for the Unity engine: script components, their messages and coroutines.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float until;
		/// <summary>
		/// Timed from construction here, so a reused instance does not wait again, whereas Unity
		/// times the wait from each yield.
		/// </summary>
		public WaitForSeconds(float seconds) { until = Time.time + seconds; }
	}

	public class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		internal bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }

		internal bool Ready()
		{
			var wait = routine.Current;
			if (wait is WaitForSeconds) return Time.time >= ((WaitForSeconds)wait).until;
			if (wait is Coroutine) return ((Coroutine)wait).done;
			return true;
		}

		internal void Step()
		{
			try { done = !routine.MoveNext(); }
			catch (Exception e) { done = true; Debug.LogError(e); }
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		internal object Call(string method)
		{
			var m = GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
			if (m == null) return null;
			return Run(m, null);
		}

		/// <summary>Runs a message; as in the player, an exception is logged and the game goes on.</summary>
		internal object Run(MethodInfo m, object[] args)
		{
			try
			{
				var result = m.Invoke(this, args);
				if (result is IEnumerator) StartCoroutine((IEnumerator)result);
				return result;
			}
			catch (TargetInvocationException e) { Debug.LogError(e.InnerException); return null; }
		}

		internal void Enabled()
		{
			if (!awoken) { awoken = true; Call("Awake"); }
			Call("OnEnable");
		}

		internal void Disabled()
		{
			Call("OnDisable");
			Host.coroutines.RemoveAll(c => c.owner == this);
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var c = new Coroutine(this, routine);
			c.Step();
			if (!c.done) Host.coroutines.Add(c);
			return c;
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }

		public static void print(object message) { Debug.Log(message); }
	}
}
