/*
 * Checks the main menu's language button, its play button in the recorded-voice mode and where the
 * loading screen goes, by setting static fields of story_1 and main before each run. Those fields
 * outlive a test, so each test sets the values it relies on.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void EnglishThenPlayLoadsTheFirstPage()
	{
		story_1.languageMode = "KOR";
		Run(MainMenu);
		var lines = Run(@"press korea
			release koreaOn
			press play
			release playOn
			add loader loading
			frames 1");
		Assert.Equal("ENG", story_1.languageMode);
		Assert.Equal(new[] { "level loading loaded", "level scene_1 loaded" }, lines.FindAll(l => l.StartsWith("level")));
	}

	[Fact]
	public void InJapaneseTheMenuShowsTheJapaneseButtonAndItsPressLetGoElsewhereIsUndone()
	{
		story_1.languageMode = "JAP";
		// MainMenu's only cancelOn is the last word of its off line, so this replacement adds the
		// other language buttons to that line.
		Run(MainMenu.Replace("cancelOn", "cancelOn koreaOn english englishOn japan japanOn rec recOn"));
		Assert.Null(GameObject.Find("korea"));
		var lines = Run(@"press japan
			release 1270 790");
		// Letting go at 1270, 790, away from the button, leaves the mode alone and ends by showing
		// japan again; only a release on japanOn, below, moves JAP to REC.
		Assert.Equal("japan on", lines[lines.Count - 1]);
		Run(@"press japan
			release japanOn");
		Assert.Equal("REC", story_1.languageMode);
	}

	const string RecMenu = @"level main_menu
		add ""Main Camera"" Camera
		add menu main
		same ok okOn
		same cancel cancelOn
		off infoBg dark korPop ok okOn cancel cancelOn
		frames 1
		press play
		release playOn";

	[Fact]
	public void PlayingRecordedVoicesAsksFirstWhenAPageHasNone()
	{
		story_1.languageMode = "REC";
		var lines = Run(RecMenu);
		Assert.Contains("korPop on", lines);
		Assert.DoesNotContain("level loading loaded", lines);
		Assert.Contains("korPop off", Run(@"press cancel
			release cancelOn"));
		Run(@"press play
			release playOn");
		Assert.Contains("level loading loaded", Run(@"press ok
			release okOn"));
	}

	[Fact]
	public void PlayingRecordedVoicesStartsAtOnceWhenTheFirstAndLastPagesAreRecorded()
	{
		story_1.languageMode = "REC";
		// FrogPrince plus a page number marks a recorded page, as RecordTests sees FrogPrince3 set
		// after a take; marking pages 1 and 18 lets play start without the korPop question.
		PlayerPrefs.SetInt("FrogPrince1", 1);
		PlayerPrefs.SetInt("FrogPrince18", 1);
		var lines = Run(RecMenu);
		Assert.DoesNotContain("korPop on", lines);
		Assert.Contains("level loading loaded", lines);
	}

	[Theory]
	[InlineData(1, "level scene_1 loaded")]
	[InlineData(2, "level voice_record loaded")]
	public void TheLoadingScreenRoutesToTheBookOrTheRecordingRoom(int loadingNum, string level)
	{
		main.loadingNum = loadingNum;
		Assert.Equal(new[] { level }, Run(@"level loading
			add loader loading
			frames 1"));
	}
}
