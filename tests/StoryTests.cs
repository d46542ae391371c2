/*
 * Runs story pages with waits and taps and checks which say text shows, how a page turns in AUTO
 * and TOUCH play modes, and how REC mode holds the turn until the take has played.
 */
using UnityEngine;
using Xunit;

public class StoryTests : Play
{
	[Theory]
	[InlineData("AUTO", "level scene_2 loaded")]
	[InlineData("TOUCH", "animation arrowR_ani played on arrowR")]
	public void TheFirstPageTellsItsStoryThenTurnsOrShowsTheArrow(string mode, string last)
	{
		story_1.languageMode = "ENG";
		story_1.playMode = mode;
		var lines = Run(@"level scene_1
			add ""Main Camera222""
			add curtainL Animation
			add curtainR Animation
			add arrowR Animation
			add page story_1
			off say_1 say_1_eng say_1_jap btn1 btn2 btn3
			frames 1
			tap 10 700
			wait 21.5");
		// In ENG the English line shows and never say_1; after 21.5 s AUTO has loaded scene_2,
		// while TOUCH ends with the arrow animation.
		Assert.Contains("say_1_eng on", lines);
		Assert.DoesNotContain("say_1 on", lines);
		Assert.Equal(last, lines[lines.Count - 1]);
	}

	[Theory]
	[InlineData("R", "level scene_4_5 loaded")]
	[InlineData("L", "level scene_2 loaded")]
	public void TheArrowsTurnThePageBothWays(string arrow, string level)
	{
		// With sceneNum 3, R turns forward to scene_4_5 and L back to scene_2.
		story_1.sceneNum = 3;
		var lines = Run(@"level scene_3
			add next nextScene
			add back beforeScene
			add arrows newPageArrow
			set arrows newPageArrow.nextScene next
			set arrows newPageArrow.beforeScene back
			same arrow_R arrow_R_push
			same arrow_L arrow_L_push
			off next back arrow_R_push arrow_L_push
			wait 1
			press arrow_" + arrow + @"
			release arrow_" + arrow + @"_push
			frames 1");
		Assert.Equal(level, lines[lines.Count - 1]);
	}

	[Theory]
	[InlineData("story_12", "AUTO", "level scene_13 loaded")]
	[InlineData("story_13", "AUTO", "level scene_14 loaded")]
	[InlineData("story_14", "TOUCH", "animation arrowR_ani played on arrowR")]
	[InlineData("story_15", "AUTO", "level scene_16 loaded")]
	[InlineData("story_16", "TOUCH", "animation arrowR_ani played on arrowR")]
	[InlineData("story_17", "AUTO", "level scene_18 loaded")]
	[InlineData("story_18", "AUTO", "level scene_19 loaded")]
	public void InRecModeALaterPageWaitsForTheTakeBeforeItTurns(string page, string mode, string turn)
	{
		story_1.languageMode = "REC";
		story_1.playMode = mode;
		// Every page script here runs on level scene_12; with no take on the SD card each logs the
		// open error and must not turn within 4 s, but does turn within 21 s more.
		var lines = Run(@"level scene_12
			add ""Main Camera222"" playaudio
			add arrowR Animation
			add page " + page + @"
			wait 4");
		Assert.Contains(lines, l => l.StartsWith("log: Couldn't open file"));
		Assert.DoesNotContain(turn, lines);
		Assert.Contains(turn, Run("wait 21"));
	}

	[Fact]
	public void TheBookEndsAtTheMenu()
	{
		var lines = Run(@"level scene_20
			add ""Main Camera222""
			add BGM AudioSource
			add theEnd GUITexture endObj
			wait 9.1");
		// After 9.1 s the end page has gone to the menu, and BGM is gone as well.
		Assert.Equal("level main_menu loaded", lines[lines.Count - 1]);
		Assert.Null(GameObject.Find("BGM"));
	}
}
