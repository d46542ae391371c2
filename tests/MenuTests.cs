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
}
