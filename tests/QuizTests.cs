/*
 * Plays the quiz pages with taps, drags and waits and checks the quiz score, the judge animations
 * and the level that loads next. Each scored test starts story_1.quizScore at 20, so the one
 * mistake shows as 20 falling to 19, and Judges adds the great, bad, good and curtan animations.
 */
using Xunit;

public class QuizTests : Play
{
	const string Judges = @"add ""Main Camera"" Camera
		add great Animation
		add bad Animation
		add good Animation
		add curtan Animation";

	[Fact]
	public void AWrongWordCostsAPointAndThreeRightOnesOpenTheNextQuiz()
	{
		story_1.quizScore = 20;
		var lines = Run(@"level blank_2
			" + Judges + @"
			add question GUIText ww2
			add bat GUITexture
			add duck GUITexture
			add rabbit GUITexture
			add blank1 blank2_1
			set blank2_1.wordBlank bat
			add blank2 blank2_2
			set blank2_2.wordBlank duck
			add blank3 blank2_3
			set blank2_3.wordBlank rabbit
			frames 1
			tap duck
			tap bat
			wait 1.5
			tap duck
			wait 1.5
			tap rabbit
			wait 1.5");
		// Tapping duck before bat, the first blank's word, is the one mistake; the three right
		// words then give exactly two good lines before blank_3 loads last.
		Assert.Equal(19, story_1.quizScore);
		Assert.Contains("animation drag_bad played on bad", lines);
		Assert.Equal(2, lines.FindAll(l => l == "animation good played on good").Count);
		Assert.Equal("level blank_3 loaded", lines[lines.Count - 1]);
	}

	[Fact]
	public void OnTheFirstBlankPageAWrongWordCostsAPointAndFourRightOnesOpenTheNextPage()
	{
		story_1.quizScore = 20;
		var lines = Run(@"level blank_1
			" + Judges + @"
			add question GUIText ww1
			add word1 GUITexture
			add word2 GUITexture
			add word3 GUITexture
			add word4 GUITexture
			add blank1 blank_1
			set blank_1.wordBlank word1
			add blank2 blank_2
			set blank_2.wordBlank word2
			add blank3 blank_3
			set blank_3.wordBlank word3
			add blank4 blank_4
			set blank_4.wordBlank word4
			frames 1
			tap word2
			tap word1
			wait 1.6
			tap word2
			wait 1.6
			tap word3
			wait 1.6
			tap word4
			wait 1.5");
		// Word2 before word1 is the one mistake; four right words give three good lines,
		// drag_great also plays, and blank_2 loads last.
		Assert.Equal(19, story_1.quizScore);
		Assert.Equal(3, lines.FindAll(l => l == "animation good played on good").Count);
		Assert.Contains("animation drag_great played on great", lines);
		Assert.Equal("level blank_2 loaded", lines[lines.Count - 1]);
	}

	[Fact]
	public void AChoiceIsRightOnlyWhenItIsTheAnswer()
	{
		story_1.quizScore = 20;
		Run(@"level blank_1
			" + Judges + @"
			add yes blank_answer1 Animation
			set blank_answer1.answer yes
			set blank_answer1.mycam ""Main Camera""
			set blank_answer1.blankSceneNum 1
			add no blank_answer1 Animation
			set blank_answer1.answer no
			set blank_answer1.mycam ""Main Camera""
			frames 1
			off targetA loadScene");
		// Run clears the shared told list, so this holds only the wrong choice's three lines, in
		// their order.
		var lines = Run("tap no");
		Assert.Equal(new[] { "animation drag_bad played on bad", "sound noSound (1 s) played at (0, 1, -45)", "animation blank_click_1 played on no" }, lines);
		Assert.Equal(19, story_1.quizScore);
		lines = Run(@"tap yes
			wait 1.2");
		Assert.Contains("animation drag_great played on great", lines);
		Assert.Contains("loadScene on", lines);
	}

	[Fact]
	public void PicturesDraggedOntoTheirSlotsFinishTheDragQuiz()
	{
		story_1.quizScore = 20;
		var lines = Run(@"level dragQuiz
			" + Judges + @"
			add quiz quizNum1 nextStep
			add slot1 GUITexture answerScript
			set answerScript.ans1 slot1
			set answerScript.type no1
			add slot2 GUITexture answerScript
			set answerScript.ans1 slot2
			set answerScript.type no2
			add pic1 pictureMove_1
			set pictureMove_1.answer no1
			set pictureMove_1.myCam ""Main Camera""
			add pic2 pictureMove_1
			set pictureMove_1.answer no2
			set pictureMove_1.myCam ""Main Camera""
			frames 1
			drag pic2 slot1
			wait 0.5
			drag pic1 slot1
			wait 0.5
			drag pic2 slot2
			wait 1.2");
		// pic2 carries no2 but slot1 takes no1, so the first drag is the mistake (20 to 19); the
		// two right drags each play drag_great before dragQuiz_2 loads.
		Assert.Equal(19, story_1.quizScore);
		Assert.Equal(2, lines.FindAll(l => l == "animation drag_great played on great").Count);
		Assert.Equal("level dragQuiz_2 loaded", lines[lines.Count - 1]);
	}

	[Fact]
	public void AQuizPageWithoutABackArrowKeepsItHiddenAndTurnsForward()
	{
		var lines = Run(@"level dragQuiz
			add next
			add arrows quizPageArrow
			set arrows quizPageArrow.nextScene next
			same arrow_R arrow_R_push
			off next arrow_R_push arrow_L_push arrow_L
			wait 1
			tap 10 10
			press arrow_R
			release arrow_R_push");
		// arrow_L stays off even after the tap at 10, 10, while the release on arrow_R_push turns
		// next on.
		Assert.DoesNotContain("arrow_L on", lines);
		Assert.Contains("next on", lines);
	}

	/// <summary>
	/// A score of 20 gives p100 and sco90_100, 18 gives p80 and sco80, and 8 gives p10 and
	/// sco10_20; the two taps at 600, 400 then end at the menu.
	/// </summary>
	[Theory]
	[InlineData(20, "p100", "sco90_100")]
	[InlineData(18, "p80", "sco80")]
	[InlineData(8, "p10", "sco10_20")]
	public void TheScorePageGradesTheScoreThenGoesHome(int score, string picture, string panel)
	{
		story_1.quizScore = score;
		var lines = Run(@"level quizScorePage
			add BGM AudioSource
			add score wwS
			off sco10_20 sco40_60 sco80 sco90_100 mainScore
			frames 1
			tap 600 400
			tap 600 400");
		Assert.Contains("texture " + picture + " on scoreTexture", lines);
		Assert.Contains(panel + " on", lines);
		Assert.Equal("level main_menu loaded", lines[lines.Count - 1]);
	}

	[Fact]
	public void TheRightWordShowsTheNextOne()
	{
		var lines = Run(@"level word_1
			add ""Main Camera"" Camera
			add great Animation
			add bad Animation
			add word w1
			set w1.myCam ""Main Camera""
			off nextWord
			frames 1
			drag guitexture ans1
			wait 0.5");
		// Dropping on ans1 is wrong and must not show nextWord; the second Run drops on ans2,
		// which shows it.
		Assert.Contains("animation drag_bad played on bad", lines);
		Assert.DoesNotContain("nextWord on", lines);
		lines = Run(@"drag guitexture ans2
			wait 0.5");
		Assert.Contains("animation drag_great played on great", lines);
		Assert.Contains("nextWord on", lines);
	}
}
