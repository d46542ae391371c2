// Stand-in for the Unity engine's bridge to Android's Java classes: calls are handed on by class
// name to the C# stand-ins for the device's plug-ins.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		static readonly Dictionary<string, Type> classes = new Dictionary<string, Type>
		{
			{ "com.prime31.AudioRecorderPlugin", typeof(com.prime31.AudioRecorderPlugin) },
		};
		protected Type type;
		readonly object target;

		internal AndroidJavaObject(object target) { this.target = target; type = target == null ? null : target.GetType(); }
		protected AndroidJavaObject(string className) { type = classes[className]; }

		protected object Invoke(object on, string methodName, object[] args)
		{
			var result = type.GetMethod(methodName).Invoke(on, args);
			return result == null || result is int || result is string ? result : new AndroidJavaObject(result);
		}

		public void Call(string methodName, params object[] args) { Invoke(target, methodName, args); }
		public T Call<T>(string methodName, params object[] args) { return (T)Invoke(target, methodName, args); }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
		public T CallStatic<T>(string methodName, params object[] args) { return (T)Invoke(null, methodName, args); }
	}

	/// <summary>16-bit mono PCM WAV files, as the recorder writes them and WWW reads them.</summary>
	internal static class Wav
	{
		/// <summary>Where the data chunk's header starts, or -1.</summary>
		internal static int DataChunk(byte[] bytes)
		{
			int at = 12;
			while (at + 8 <= bytes.Length && System.Text.Encoding.ASCII.GetString(bytes, at, 4) != "data") at += 8 + BitConverter.ToInt32(bytes, at + 4);
			return at + 8 <= bytes.Length ? at : -1;
		}

		internal static void Write(string path, int rate, short[] samples)
		{
			using (var w = new System.IO.BinaryWriter(System.IO.File.Create(path)))
			{
				w.Write("RIFF".ToCharArray()); w.Write(36 + samples.Length * 2); w.Write("WAVEfmt ".ToCharArray());
				w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(rate); w.Write(rate * 2); w.Write((short)2); w.Write((short)16);
				w.Write("data".ToCharArray()); w.Write(samples.Length * 2);
				foreach (var s in samples) w.Write(s);
			}
		}
	}
}
