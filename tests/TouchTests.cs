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
		Assert.Contains("animation mouse5_change played on mBody", lines);
		Assert.Contains("wBg on", lines);
		Assert.Contains("horseCar on", lines);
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
		Assert.Equal(3, lines.FindAll(l => l.StartsWith("sound cSound")).Count);
	}
}
