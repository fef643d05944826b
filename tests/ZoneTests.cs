/*
 * Tests how named scene zones and key presses change the skybox, fog, player movement values, cube
 * textures and the GUI drawn on screen. Each test moves into a zone, presses a key or steps frames
 * through GameTest helpers, then asserts on RenderSettings, FPSWalker fields, Debug.logged or
 * GUI.drawn. Some tests write static or public script fields directly to force a state before
 * acting.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

public class ZoneTests : GameTest
{
	/// <summary>
	/// The exact GUI.drawn entry for the intercom window, including its rectangle, so moving or
	/// resizing the window changes this string.
	/// </summary>
	const string Menu = "Window (462,256 400x40) Press 'return' to record screenshots anytime day or night";

	[Theory]
	[InlineData("Sky zone", "ChangeSkybox.skyboxMaterial")]
	[InlineData("Sky1 zone", "ChangeSkybox1.skyboxMaterial")]
	[InlineData("Sky2 zone", "ChangeSkybox2.skyboxMaterial2")]
	[InlineData("Sky5 zone", "ChangeSkybox5.skyboxMaterial")]
	public void EnteringASkyZoneChangesTheSkybox(string zone, string skybox)
	{
		Frames(1);
		Walk(zone);
		Assert.Equal(skybox, RenderSettings.skybox.name);
	}

	[Fact]
	public void SoundFortressKeepsTheSkybox()
	{
		// A static flag. With it set to 1, entering the zone must leave the skybox null.
		ChangeSkybox1.soundFortressOn = 1;
		Walk("Sky1 zone");
		Assert.Null(RenderSettings.skybox);
	}

	[Fact]
	public void PDuringPlayChangesTheSkyboxWhilePaused()
	{
		Frames(1);
		// The same key gives a different material depending on this flag: unpaused yields
		// ChangeSkybox3's material, paused yields ChangeSkybox4's.
		Script<ChangeSkybox4>("Pause sky").isPaused = false;
		Input.PressKey("p");
		Frames(1);
		Assert.Equal("ChangeSkybox3.skyboxMaterial2", RenderSettings.skybox.name);
		Script<ChangeSkybox4>("Pause sky").isPaused = true;
		Input.PressKey("p");
		Frames(1);
		Assert.Equal("ChangeSkybox4.skyboxMaterial2", RenderSettings.skybox.name);
	}

	[Fact]
	public void NoSkyboxChangeAtLoadWithoutPOrPause()
	{
		Frames(1);
		Assert.Null(RenderSettings.skybox);
		// After the Street level loads, pressing p with both scripts unpaused must still leave the
		// skybox null.
		Levels.Load(Levels.Street);
		Script<ChangeSkybox3>("Pause sky").isPaused = false;
		Script<ChangeSkybox4>("Pause sky").isPaused = false;
		Input.PressKey("p");
		Frames(1);
		Assert.Null(RenderSettings.skybox);
	}

	[Fact]
	public void CubesTakeTheirTextureOnceTheSecondSkyIsDone()
	{
		Frames(1);
		Assert.Equal("Cube0", TextureOf("Cube0").name);
		Walk("Sky2 zone");
		// The zone counter must reach 2 before the next frame gives the cubes their new texture.
		Assert.Equal(2, ChangeSkybox2.skyFinished2);
		Frames(1);
		// Checks Cube0 through Cube7, eight cubes in all.
		for (int i = 0; i < 8; i++)
		{
			Assert.Equal("Cube" + i + ".anotherTexture3", TextureOf("Cube" + i).name);
		}
	}

	[Fact]
	public void PlayerSwimsInTheWaterAndWalksAgainOutOfIt()
	{
		FPSWalker walker = Script<FPSWalker>("Player");
		Walk("Water");
		Assert.Contains("Splash!", Debug.logged);
		// Gravity and jump speed are compared as one array: 4 and 2 in water, 20 and 8 outside it.
		Assert.Equal(new[] { 4f, 2f }, new[] { walker.gravity, walker.jumpSpeed });
		Assert.True(RenderSettings.fog);
		Assert.Equal(0.05f, RenderSettings.fogDensity);
		Assert.Equal(0.5f, RenderSettings.fogColor.b);
		Walk();
		Assert.Equal(new[] { 20f, 8f }, new[] { walker.gravity, walker.jumpSpeed });
		Assert.False(RenderSettings.fog);
	}

	[Fact]
	public void SomethingNotNamedPlayerChangesNothingInTheWaterOrAtTheIntercom()
	{
		// A clone of the player placed in the water. Because it is not named "Player", fog and
		// gravity must stay unchanged.
		GameObject twin = (GameObject)UnityEngine.Object.Instantiate(GameObject.Find("Player"), GameObject.Find("Water").transform.position, Quaternion.identity);
		Frames(1);
		Assert.False(RenderSettings.fog);
		Assert.Equal(20f, twin.GetComponent<FPSWalker>().gravity);
		twin.transform.position = GameObject.Find("Intercom zone").transform.position;
		Frames(1);
		Assert.DoesNotContain(Menu, GUI.drawn);
	}

	[Fact]
	public void IntercomMenuOpensForThePlayerAndMRemovesIt()
	{
		Frames(1);
		Assert.DoesNotContain(Menu, GUI.drawn);
		Walk("Intercom zone");
		Assert.Contains(Menu, GUI.drawn);
		Assert.Contains("Label (512,276 300x20) (This Is A Label In A Window!)", GUI.drawn);
		Input.PressKey("m");
		// Two frames pass after m before the menu is checked as gone.
		Frames(2);
		Assert.DoesNotContain(Menu, GUI.drawn);
	}

	[Theory]
	[InlineData("Land camera zone", "Land cameras are instant-type cameras")]
	[InlineData("Land zone", "Label (273,710 304x145) msgGameHUD_Land.digCam")]
	[InlineData("Land grid zone", "Label (182,70 837x465) msgGame_LandGrid.photoGrid_landCamera_2")]
	[InlineData("Welcome zone", "Label (182,70 837x465) msgGame_YellowWelcome.photoGrid_1b")]
	public void EnteringAMessageZoneShowsItsPicture(string zone, string shown)
	{
		Frames(1);
		Assert.False(Drew(shown));
		Walk(zone);
		Assert.True(Drew(shown));
	}

	[Fact]
	public void PhotoShowsOnLeavingItsZoneAndPHidesItAndTheLandGrid()
	{
		Walk("Photo zone");
		// The photo is not drawn while inside its zone; it appears only after leaving.
		Assert.False(Drew("msgGameHUD_Photo3.photoGrid_1b"));
		Walk();
		Walk("Land grid zone");
		Assert.True(Drew("msgGameHUD_Photo3.photoGrid_1b") && Drew("msgGame_LandGrid.photoGrid_landCamera_2"));
		Input.PressKey("p");
		Frames(2);
		Assert.False(Drew("msgGameHUD_Photo3.photoGrid_1b") || Drew("msgGame_LandGrid.photoGrid_landCamera_2"));
	}

	[Theory]
	[InlineData("Land zone", typeof(msgGameHUD_Land))]
	[InlineData("Land grid zone", typeof(msgGame_LandGrid))]
	[InlineData("Welcome zone", typeof(msgGame_YellowWelcome))]
	[InlineData("Photo zone", typeof(msgGameHUD_Photo3))]
	public void AnyKeyDuringPlayHidesThePicture(string zone, Type script)
	{
		Frames(1);
		Component message = GameObject.Find(zone).GetComponent(script);
		// Reflection sets the public showMessage field on each message type, so one test covers
		// all four scripts.
		FieldInfo shown = script.GetField("showMessage");
		shown.SetValue(message, true);
		Input.PressKey("x");
		Frames(1);
		Assert.False((bool)shown.GetValue(message));
	}
}
