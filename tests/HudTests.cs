/*
 * Checks what the HUD scripts draw on the street's GUI and how its controls answer input. Each
 * test plays frames on the street that GameTest rebuilds, then matches GUI.drawn lines or reads
 * the scripts' fields. A drawn line gives a control's kind, its rectangle as position and size,
 * and its text or picture.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class HudTests : GameTest
{
	[Fact]
	public void HudWindowsShowTheirPicturesAndTexts()
	{
		Frames(1);
		// Drew matches substrings, so an entry may stop before a texture's size or before the rest
		// of a longer text.
		string[] expected =
		{
			"Window (1720,300 100x420) Unique", "Label (1720,320 100x400) msgGameHUD.Power2[0]",
			"Window (1820,300 100x420) Poetic", "Label (1820,320 100x400) msgGameHUD.Power[0]",
			"Button (824,568 200x200) Next [msgGameHUD16.icon",
			"Window (820,564 204x204) INTERCOM", "Label (821,579 198x198) msgGameHUD17.icon",
			"Label (821,714 200x50) Welcome to the Lower East Side of the Galay kid !",
			"Next [msgGameHUD18.startDisplay", "Label (1370,964 198x198) msgGameHUD18.icon",
			"Next [msgGameHUD19.startDisplay", "Label (1070,1064 200x50) msgGameHUD19.digCam",
			"Window (640,634 109x131) Power", "Label (640,666 27x32) msgGameHUD3Battery.Battery[0]",
			"Label (667,666 82x32) Welcome to the Lower East Side of the Galay kid !",
			"Label (273,710 304x145) msgGameHUD_photoGrid.digCam",
			"Window (462,256 400x40) Press 'return' to record screenshots anytime day or night !!!!!",
			"Label (512,276 350x20) (This Is A Label In A Window!)",
		};
		foreach (string line in expected)
		{
			Assert.True(Drew(line), line);
		}
	}

	[Fact]
	public void HoveringNextShowsItsTooltip()
	{
		Frames(1);
		// Before the hover, the tooltip label is drawn with empty text, which leaves the trailing
		// space.
		Assert.Contains("Label (10,40 100x20) ", GUI.drawn);
		// (900, 650) falls inside the Next button at (824,568 200x200).
		Input.MoveMouse(900, 650);
		Frames(1);
		Assert.Contains("Label (10,40 100x20) This is the tooltip", GUI.drawn);
	}

	[Fact]
	public void GuiControlsAnswerClicksHoldingTypingAndTheWheel()
	{
		Input.Click(50, 45);
		Frames(1);
		Assert.Equal(2, Debug.logged.Count(line => line == "Button pressed!"));
		Input.Hold(50, 85);
		Frames(1);
		Assert.Contains("RepeatButton being clicked!", Debug.logged);
		Input.Click(50, 125);
		Input.Type("abc");
		Frames(1);
		Input.Click(50, 165);
		Frames(1);
		Input.Click(200, 205);
		Frames(1);
		Input.Click(55, 245);
		Frames(1);
		Input.MoveMouse(250, 50);
		// The wheel turns while the mouse is inside the scroll view at (200,5 100x100), giving the
		// scroll position (0.0, 50.0) checked below.
		Input.Scroll(50);
		Frames(2);
		string[] expected =
		{
			"TextField (5,110 100x30) text fieldabc", "Toggle (5,150 100x30) Toggle Control False",
			"Toolbar (5,190 250x30) File|Edit|View 2", "HorizontalSlider (5,230 100x30) 5",
			"ScrollView (200,5 100x100) (0.0, 50.0)", "Label (205,-40 300x30) (This Is A Long",
			"Window (300,100 200x200) Test Window", "Label (305,125 300x30) (This Is A Label In A Window!)",
		};
		foreach (string line in expected)
		{
			Assert.True(Drew(line), line);
		}
	}

	[Fact]
	public void ClickOnAGridCellSelectsIt()
	{
		Input.Click(468, 332);
		Frames(1);
		Assert.Equal(6, Script<GameHUD12>("HUD").selectionGridInt);
		Assert.Equal(2, Script<GameHUD13>("HUD").selectionGridInt);
	}

	[Fact]
	public void ScreenshotsLoadFromTheUrlAgainAndAgain()
	{
		Frames(2);
		// WWW names a texture by the URL's file name and reads its width and height from the PNG
		// header, here 8x6.
		Assert.Equal("screenshot191.png 8x6", TextureOf("Screenshot").ToString());
		Assert.Equal("screenshot191.png 8x6", Script<GameHUD14>("HUD").image1[0].ToString());
		Assert.Equal("screenshot191.png 8x6", Script<GameHUD15>("HUD").textureStrings[1].ToString());
		Assert.True(Drew("DrawTexture (10,10 204x153) GameHUD15.textureStrings[0]"));
		// A copy under a new name tells a fresh download apart from the old texture, since only a
		// fresh download of the new URL is named again.png.
		string again = Path.Combine(Path.GetTempPath(), "again.png");
		File.Copy(new System.Uri(Levels.PictureUrl).LocalPath, again, true);
		Script<ScreenshotLoader>("Screenshot").url = new System.Uri(again).AbsoluteUri;
		Frames(2);
		Assert.Equal("again.png 8x6", TextureOf("Screenshot").ToString());
	}
}
