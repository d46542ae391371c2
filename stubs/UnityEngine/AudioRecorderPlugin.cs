// Stand-in for the Android plug-in class com.prime31.AudioRecorderPlugin and the phone's SD card
// (Host.SdCardFolder stands for /mnt/sdcard): it records what the microphone stand-in hears, for the
// game time recorded less the time paused, into a 16-bit mono PCM WAV file, and tells the game as
// the plug-in's message to Unity does.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

namespace com.prime31
{
	public class AudioRecorderPlugin
	{
		static AudioRecorderPlugin plugin;
		string file;
		float since, recorded;
		bool paused;
		int amplitudeFrom;

		public static AudioRecorderPlugin instance() { return plugin ?? (plugin = new AudioRecorderPlugin()); }

		float Seconds { get { return recorded + (paused ? 0 : Time.time - since); } }

		public void startRecording(string filename)
		{
			file = filename;
			since = Time.time;
			recorded = 0;
			paused = false;
			amplitudeFrom = 0;
		}

		public void pause()
		{
			if (file == null || paused) return;
			recorded = Seconds;
			paused = true;
		}

		public void unPause()
		{
			if (!paused) return;
			since = Time.time;
			paused = false;
		}

		/// <summary>The largest amplitude heard since the last call.</summary>
		public int getMaxAmplitude()
		{
			if (file == null) return 0;
			int upTo = (int)(Seconds * PhoneMicrophone.Rate);
			var heard = PhoneMicrophone.Samples(amplitudeFrom, upTo - amplitudeFrom);
			amplitudeFrom = upTo;
			return heard.Length == 0 ? 0 : heard.Max(s => Math.Abs((int)s));
		}

		public void stopRecording()
		{
			var manager = GameObject.Find("AudioRecorderAndroidManager");
			if (file == null)
			{
				if (manager) manager.SendMessage("stopRecordingFailed", "stopRecording called while not recording");
				return;
			}
			Directory.CreateDirectory(Host.SdCardFolder);
			Wav.Write(Path.Combine(Host.SdCardFolder, file), PhoneMicrophone.Rate, PhoneMicrophone.Samples(0, (int)(Seconds * PhoneMicrophone.Rate)));
			var path = "/mnt/sdcard/" + file;
			file = null;
			if (manager) manager.SendMessage("stopRecordingFinished", path);
		}
	}

	/// <summary>Stand-in for the phone's microphone: it hears the 16-bit mono WAV file named by
	/// Host.MicrophoneWav over and over, or silence at 8000 samples a second when none is set.</summary>
	static class PhoneMicrophone
	{
		static byte[] Heard { get { return Host.MicrophoneWav == null ? null : File.ReadAllBytes(Host.MicrophoneWav); } }

		internal static int Rate { get { var b = Heard; return b == null ? 8000 : BitConverter.ToInt32(b, 24); } }

		internal static short[] Samples(int from, int count)
		{
			var b = Heard;
			var samples = new short[Math.Max(0, count)];
			if (b == null) return samples;
			int data = Wav.DataChunk(b), n = BitConverter.ToInt32(b, data + 4) / 2;
			for (int i = 0; i < samples.Length && n > 0; i++) samples[i] = BitConverter.ToInt16(b, data + 8 + (from + i) % n * 2);
			return samples;
		}
	}
}
