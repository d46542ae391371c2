/*
 * Checks the game's buttons by running scripted key presses, frames and taps through Play and
 * matching the lines the game told.
 */
using UnityEngine;
using Xunit;

public class ButtonTests : Play
{
	[Fact]
	public void EscapeGoesBackToTheMenuAndQuitsFromIt()
	{
		var lines = Run(@"level scene_3
			add BGM AudioSource
			add esc sceneQuit
			key Escape");
		Assert.Contains("level main_menu loaded", lines);
		// Find gives null once BGM is destroyed or inactive, so the music object must not survive
		// the return to the menu.
		Assert.Null(GameObject.Find("BGM"));
		Assert.Contains("quit", Run(@"add menu realQuitGame
			key Escape"));
	}

	[Fact]
	public void TheLastPageKeepsTheScreenAwakeAndOpensTheStoreOrGoesHome()
	{
		var lines = Run(@"level scene_20
			add ""Main Camera"" Camera
			add keeper noSleep
			add free freeClick
			frames 2
			tap free");
		// Exactly one such line over two frames, so the screen setting is told once and not on
		// every frame.
		Assert.Equal(1, lines.FindAll(l => l == "screen can darken: False").Count);
		Assert.Contains(lines, l => l.StartsWith("URL http://www.tstore.co.kr/"));
		Assert.Equal(new[] { "level main_menu loaded" }, Run("tap 900 700").FindAll(l => l.StartsWith("level")));
	}

	[Fact]
	public void TheToggleSwapsItsPictureAndATapPausesAndResumesTheSound()
	{
		var lines = Run(@"level scene_1
			add sound GUITexture ToggleButton
			add player AudioSource testAudio
			set AudioSource.clip bgm:5
			set AudioSource.playOnAwake true
			frames 1
			tap sound
			tap sound");
		// The order is fixed, and the second tap resumes from the point reached before the pause
		// rather than from 0.
		Assert.Equal(new[] { "sound bgm (5 s) played by player", "texture Down on sound", "sound bgm paused on player",
			"texture Up on sound", "sound bgm (5 s) played by player from 0.02 s" }, lines);
	}
}
