/*
 * Checks each start screen: a click on its button draws its poster and asks for the next level.
 * The Rules button is hit at its place on a 1920x1200 screen, and a click beside a button asks for
 * no level.
 */
using UnityEngine;
using Xunit;

public class StartScreenTests : GameTest
{
	[Theory]
	[InlineData(Levels.First, "Intro", 178, Levels.Start)]
	[InlineData(Levels.Start, "Rules", 750, Levels.Street)]
	[InlineData(Levels.Chinese, "Chinese6Screen", 178, Levels.Street)]
	public void StartButtonLoadsTheNextLevel(string level, string script, float buttonY, string next)
	{
		Levels.Load(level);
		Input.Click(420, buttonY);
		Frames(1);
		Assert.Contains("Label (0,0 1024x768) " + script + ".startPoster 1x1", GUI.drawn);
		Assert.Equal(next, Application.levelToLoad);
	}

	[Fact]
	public void RulesStartButtonLiesInsideTheNativeScreen()
	{
		Screen.width = 1920;
		Screen.height = 1200;
		Levels.Load(Levels.Start);
		Input.Click(1200, 1150);
		Frames(1);
		Assert.Equal(Levels.Street, Application.levelToLoad);
	}

	[Fact]
	public void ClickBesideTheStartButtonLoadsNothing()
	{
		Levels.Load(Levels.First);
		// x = 360 lies just left of the button's edge at 366.
		Input.Click(360, 178);
		Frames(1);
		Assert.Contains("Button (366,146 107x64) Intro.startButton 1x1", GUI.drawn);
		Assert.Null(Application.levelToLoad);
	}
}
