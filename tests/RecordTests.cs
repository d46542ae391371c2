/*
 * Drives the voice recording room on page three, checking the wav written under Host.SdCardFolder,
 * the grade animation, the FrogPrince3 pref and playback, and how a story page plays the take in
 * REC mode. Room ends with two taps on btnR, after which the tests use the page three file.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class RecordTests : Play
{
	const string Room = @"level voice_record
		add AudioRecorderAndroidManager AudioRecorderAndroidManager AudioRecorderAndroidEventListener AudioRecorderEventListener
		add ""Main Camera"" Camera RecordAudio
		add script recordAudio
		same recording recordingPush
		same recordingOn recordingOnPush
		same play playOn
		same btnR btnROn
		add great Animation
		add good Animation
		add bad Animation
		off listTotal backListOn backOn listOn btnLOn btnROn playOn stop stopOn recordingPush recordingOn recordingOnPush top bot center complete waitImg recordImg
		frames 1
		tap btnR
		tap btnR";

	[Fact]
	public void RecordingPageThreeWritesTheTakeAndPlaysItBack()
	{
		Run(Room);
		var lines = Run(@"tap recording
			wait 19.7
			tap recordingOn
			tap play
			frames 1");
		var wav = Path.Combine(Host.SdCardFolder, "Cin_AudioFile3.wav");
		// The wav holds a 44-byte header plus 2 bytes a sample at 8000 samples a second, so a take
		// of 19.4 to 19.6 s is 310,444 to 313,644 bytes.
		Assert.InRange(new FileInfo(wav).Length, 44 + 2 * 8000 * 19.4, 44 + 2 * 8000 * 19.6);
		Assert.Contains("animation go played on great", lines);
		Assert.Equal(1, PlayerPrefs.GetInt("FrogPrince3"));
		Assert.Contains("log: audioRecorderDidFinish event: file:///mnt/sdcard/Cin_AudioFile3.wav", lines);
		Assert.Contains("sound Cin_AudioFile3 (19.5 s) played by Main Camera", lines);
	}

	/// <summary>
	/// A 19.7 s take earns great in the first test; here 18.2 s earns good, and both 3 s and 22 s
	/// earn bad.
	/// </summary>
	[Theory]
	[InlineData("18.2", "good")]
	[InlineData("3", "bad")]
	[InlineData("22", "bad")]
	public void StopGradesByHowFarTheTakeIsFromThePageLength(string seconds, string grade)
	{
		Run(Room);
		var lines = Run("tap recording\nwait " + seconds + "\ntap recordingOn");
		Assert.Contains("animation go played on " + grade, lines);
	}

	[Fact]
	public void PlayingAPageNeverRecordedLogsTheLoadError()
	{
		Run(Room);
		var lines = Run("tap play\nframes 1");
		// Each test gets a fresh random SD-card folder, so page three has no file and playback
		// logs the open error instead of a sound.
		Assert.Contains(lines, l => l.StartsWith("log: Couldn't open file") && l.EndsWith("Cin_AudioFile3.wav"));
		Assert.DoesNotContain(lines, l => l.StartsWith("sound Cin_AudioFile3"));
	}

	[Fact]
	public void AVoiceOutsideTheBookRecordsNothingAndTheStopFails()
	{
		Run(Room);
		var camera = GameObject.Find("Main Camera");
		camera.SendMessage("Rec", 20);
		Run("wait 1");
		camera.SendMessage("Stop");
		Assert.False(File.Exists(Path.Combine(Host.SdCardFolder, "Cin_AudioFile20.wav")));
		// Stop is sent after the last Run has returned, so its log is read from told directly,
		// where it follows the output of wait 1.
		Assert.Contains("log: audioRecorderFailed event: stopRecording called while not recording", told);
	}

	[Fact]
	public void InRecModeTheStoryPageReadsItsTake()
	{
		Run(Room);
		Run("tap recording\nwait 19.7\ntap recordingOn");
		story_1.languageMode = "REC";
		var lines = Run(@"level scene_3
			add ""Main Camera222"" playaudio
			add page story_3
			wait 1.1");
		Assert.Contains("sound Cin_AudioFile3 (19.5 s) played by Main Camera222", lines);
	}
}
