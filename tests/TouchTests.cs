/*
 * Taps the characters on several pages and checks the animations, sounds, shown objects, textures
 * and rotation that answer them, mostly in TOUCH play mode; the AUTO test gives no tap at all.
 */
using UnityEngine;
using Xunit;

public class TouchTests : Play
{
	[Fact]
	public void TappingThePumpkinCastsTheSpellAndTheMageShowsTheBackground()
	{
		story_1.playMode = "TOUCH";
		var lines = Run(@"level scene_4_5
			add ""Main Camera"" Camera
			add ""Main Camera222""
			add mage mage4 Renderer
			add pumpkin pumpkin4
			add mouseBody Animation
			add mBody Animation
			off fingerTextuer wBg horseCar
			frames 1
			wait 1.2
			tap pumpkin
			wait 6.5");
		// The tap at 1.2 s leads, within 6.5 s, to mouse5_change on mBody and to wBg and horseCar
		// being turned on.
		Assert.Contains("animation mouse5_change played on mBody", lines);
		Assert.Contains("wBg on", lines);
		Assert.Contains("horseCar on", lines);
	}

	[Fact]
	public void InAutoModeTheDogTurnsOnce()
	{
		story_1.playMode = "AUTO";
		var lines = Run(@"level scene_4_5
			add ""Main Camera"" Camera
			add mageBody Animation
			add dog touchDog5 Renderer
			off magicParticle newObj
			wait 3");
		// With no tap in 3 s of AUTO mode the magic animation plays exactly once, and dogCube
		// going off is the last told line.
		Assert.Single(lines, l => l == "animation mage4_magic played on mageBody");
		Assert.Equal("dogCube off", lines[lines.Count - 1]);
	}

	[Fact]
	public void TheMageAnswersEveryLaterTap()
	{
		story_1.playMode = "TOUCH";
		var lines = Run(@"level scene_6
			add ""Main Camera"" Camera
			add ""Main Camera222""
			add mage touch_mage6 Renderer
			add fingerTexture
			add sin6 touch_sin6 Animation Renderer
			add sinBody Animation
			frames 1
			tap mage
			wait 1
			tap mage
			wait 1
			tap mage");
		Assert.Contains("animation sin6_1 played on sin6", lines);
		// Each of three taps one second apart plays a cSound, so later taps are answered as well
		// as the first.
		Assert.Equal(3, lines.FindAll(l => l.StartsWith("sound cSound")).Count);
	}

	[Fact]
	public void TappingTheSeaTurnsEachFishToItsOwnNextPicture()
	{
		story_1.playMode = "TOUCH";
		Run(@"level scene_15
			add ""Main Camera"" Camera
			add fishCube Animation
			add fishCube2 Animation
			add fish1 Renderer
			add fish2 Renderer
			add sea touchSea2 Renderer
			set touchSea2.target fish1
			set touchSea2.target2 fish2
			frames 1
			tap sea");
		// One tap leaves fish1 on p1 and fish2 on p6, so the two fish do not share one picture.
		Assert.Equal("p1", GameObject.Find("fish1").renderer.material.mainTexture.name);
		Assert.Equal("p6", GameObject.Find("fish2").renderer.material.mainTexture.name);
	}

	[Fact]
	public void TheCanvasTurnsTowardNinetyDegreesOnATap()
	{
		story_1.playMode = "TOUCH";
		var lines = Run(@"level scene_10
			add ""Main Camera"" Camera
			add canvas rotation_touch
			frames 1
			tap canvas
			wait 0.2");
		Assert.Contains(lines, l => l.StartsWith("sound clickSound"));
		// After 0.2 s rotation.z must lie from 60 to 90: turned toward 90 but not past it.
		Assert.InRange(GameObject.Find("canvas").transform.rotation.z, 60, 90);
	}

	[Fact]
	public void OnPage14ALaterTapOnTheSisterPlaysHerAnimationNotTheFirstTapAgain()
	{
		story_1.playMode = "TOUCH";
		story_1.languageMode = "ENG";
		Run(@"level scene_14
			add ""Main Camera"" Camera
			add ""Main Camera222""
			add sinCube
			add servCube
			add sin Renderer
			add serv Renderer
			add twinkle14_1
			add sisA Animation
			add sisB Animation
			add sinBody2 Animation
			add approach approach_14
			set sinCube Transform.localPosition -3,0,0");
		var lines = Run(@"wait 6
			tap sinCube
			wait 1
			tap sinCube");
		// Of two taps after 6 s only one plays cSound, and the last line is sin1_1 on sinBody2
		// rather than the first tap's answer.
		Assert.Single(lines, l => l.StartsWith("sound cSound"));
		Assert.Equal("animation sin1_1 played on sinBody2", lines[lines.Count - 1]);
	}
}
