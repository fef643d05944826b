/*
 * Plays the street under test. Gaze rays set each group's hitStatus flags, the nearest piece of
 * each group is marked and highlighted, and centre clicks photograph highlighted pieces into the
 * Counter bars and stop the police after ten. The tests also check that pieces move with time and
 * that a click on tile "1" paints a bulb. Where timing matters, a test sets Time.deltaTime before
 * its frames.
 */
using System;
using UnityEngine;
using Xunit;

public class StreetTests : GameTest
{
	[Fact]
	public void GazeFlagsThePieceLookedAtAndClearsTheRestOfItsGroup()
	{
		Look("sPhotoJournalistPiece4");
		Frames(1);
		// Looking at sPhotoJournalistPiece4 sets hitStatusX alone in its group.
		Assert.Equal(new[] { 0, 1, 0, 0 }, new[] { RayCastSun8.hitStatusW, RayCastSun8.hitStatusX, RayCastSun8.hitStatusY, RayCastSun8.hitStatusZ });
		// Gazing at piece 3 and then at piece 1 shows that piece 3's flag clears once another
		// piece of its group is looked at.
		Look("sPoliceRiotPiece3");
		Frames(1);
		Look("sPoliceRiotPiece1");
		Frames(2);
		Assert.Contains("I'm looking at sPoliceRiotPiece1", Debug.logged);
		Assert.Equal(new[] { 1, 0, 0, 0 }, new[] { RayCastSun8.hitStatus1, RayCastSun8.hitStatus2, RayCastSun8.hitStatus3, RayCastSun8.hitStatus4 });
		Look("sProtestorPieceA");
		Frames(1);
		// Looking at a protestor sets only its own group's flag and leaves the police group's
		// hitStatus1 as it was.
		Assert.Equal(new[] { 1, 1, 0 }, new[] { RayCastSun8.hitStatus1, RayCastSun8.hitStatusA, RayCastSun8.hitStatusB });
	}

	[Fact]
	public void GazeCountsTheFirstPolicePieceOnlyWhileItIsHighlighted()
	{
		// From (-4, 1, 11), sPoliceRiotPiece2 is the nearest police piece, so looking at piece 1
		// sets nothing.
		Camera.main.transform.position = new Vector3(-4, 1, 11);
		Look("sPoliceRiotPiece1");
		Frames(2);
		Assert.Equal(0, RayCastSun8.hitStatus1);
		Assert.DoesNotContain("I'm looking at sPoliceRiotPiece1", Debug.logged);
	}

	[Fact]
	public void LookingAtNothingLeavesTheGazeFlags()
	{
		Look("sPoliceRiotPiece3");
		Frames(1);
		// Pitched 80 degrees up, the centre ray meets nothing, and the flag set earlier stays 1.
		Camera.main.transform.rotation = Quaternion.Euler(-80, 0, 0);
		Frames(2);
		Assert.Equal(1, RayCastSun8.hitStatus3);
	}

	[Fact]
	public void NearestPieceOfEachGroupIsMarkedTwo()
	{
		Frames(1);
		// From the start, 2 marks the nearest piece of each group and 1 marks the rest. With
		// sPoliceRiotPiece1 nearest, nothing prints Riot!.
		Assert.Equal(new[] { 2, 1, 1, 1 }, new[] { sClosestPiece1.PoliceRiotPiece1, sClosestPiece1.PoliceRiotPiece2, sClosestPiece1.PoliceRiotPiece3, sClosestPiece1.PoliceRiotPiece4 });
		Assert.Equal(new[] { 1, 2, 1, 1 }, new[] { sClosestPiece1.ProtestorPieceA, sClosestPiece1.ProtestorPieceB, sClosestPiece1.ProtestorPieceC, sClosestPiece1.ProtestorPieceD });
		Assert.Equal(new[] { 2, 1, 1, 1 }, new[] { sClosestPiece1.PhotoJournalistPiece1, sClosestPiece1.PhotoJournalistPiece2, sClosestPiece1.PhotoJournalistPiece3, sClosestPiece1.PhotoJournalistPiece4 });
		Assert.DoesNotContain("Riot!", Debug.logged);
	}

	[Fact]
	public void RiotIsPrintedWhileTheSecondPolicePieceIsNearest()
	{
		Camera.main.transform.position = new Vector3(-4, 1, 11);
		Frames(1);
		Assert.Contains("Riot!", Debug.logged);
		CompilerGenerated.ClosestEnemyFinder finder = Script<sClosestPiece>("Main Camera").FindClosestEnemy;
		Assert.Equal("sPoliceRiotPiece2", finder.EndInvoke(CompilerGeneratedExtensions.BeginInvoke(finder)).name);
	}

	[Fact]
	public void PoliceCountAtLoadSumsTheHighlightedPolicePieces()
	{
		Frames(1);
		// The reload runs the police count again while one police piece is highlighted.
		Levels.Load(Levels.Street);
		Frames(1);
		Assert.Equal(1, sClosestPiece1.policeRiotPieceCount);
	}

	[Fact]
	public void HighlightFollowsNearnessSightAndGaze()
	{
		Frames(1);
		Assert.Same(Script<sPoliceRiotPiece1_high>("sPoliceRiotPiece1").anotherTexture4, TextureOf("sPoliceRiotPiece1"));
		Assert.Same(Script<sPoliceRiotPiece3_high>("sPoliceRiotPiece3").anotherTexture3, TextureOf("sPoliceRiotPiece3"));
		Assert.Same(Script<sPhotoJournalistPiece1_high>("sPhotoJournalistPiece1").anotherTexture4, TextureOf("sPhotoJournalistPiece1"));
		Assert.Equal(new[] { 1, 0, 1, 0 }, new[] { sPoliceRiotPiece1_high.RiotPiece1, sPoliceRiotPiece3_high.RiotPiece3, sPhotoJournalistPiece1_high.JournalPiece1, sProtestorPieceB_high.ProtestorB });
		Assert.Contains("Protestor B  Invisible but Highlighted", Debug.logged);
		// Looking at piece 3 brings it into sight. After two frames it wears anotherTexture4 and
		// its flag turns 1.
		Look("sPoliceRiotPiece3");
		Frames(2);
		Assert.Same(Script<sPoliceRiotPiece3_high>("sPoliceRiotPiece3").anotherTexture4, TextureOf("sPoliceRiotPiece3"));
		Assert.Equal(1, sPoliceRiotPiece3_high.RiotPiece3);
		Assert.Contains("Police 3  VVVisible AND Highlighted", Debug.logged);
	}

	[Fact]
	public void PhotographOfAHighlightedPolicePieceFillsTheNiceBar()
	{
		Look("sPoliceRiotPiece1");
		Frames(2);
		ClickCentre();
		Assert.Contains("mBlue 1__1", Debug.logged);
		// One photo of a highlighted police piece: mouse and mouse1 count it, mouse2 stays 0, and
		// camClick counts the click.
		Assert.Equal(new[] { 1, 1, 0, 1 }, new[] { Counter.mouse, Counter.mouse1, Counter.mouse2, sClosestPiece1.camClick });
		Frames(1);
		Assert.Contains("Button (96,24 256x128) Counter.niceBarBox[1] 1x1", GUI.drawn);
	}

	[Fact]
	public void PhotographOfAHighlightedProtestorFillsTheAngryBar()
	{
		Look("sProtestorPieceB");
		Frames(2);
		ClickCentre();
		Assert.Contains("mRed 2__1", Debug.logged);
		Assert.Equal(new[] { 0, 1 }, new[] { Counter.mouse1, Counter.mouse2 });
		Frames(1);
		Assert.Contains("Button (96,50 256x128) Counter.angryBarBox[1] 1x1", GUI.drawn);
	}

	[Fact]
	public void PieceOutOfSightCountsNoPhotograph()
	{
		Look("sPoliceRiotPiece1");
		Frames(2);
		Look("sProtestorPieceB");
		Frames(2);
		ClickCentre();
		Assert.Equal(new[] { 0, 1 }, new[] { Counter.mouse1, Counter.mouse2 });
		Camera.main.transform.rotation = Quaternion.Euler(-80, 0, 0);
		Frames(1);
		ClickCentre();
		// The sky click counts as a click, so mouse and camClick reach 2. mouse2 keeps the one
		// protestor photo, and mouse1 stays 0 because police piece 1 was out of sight.
		Assert.Equal(new[] { 2, 0, 1, 2 }, new[] { Counter.mouse, Counter.mouse1, Counter.mouse2, sClosestPiece1.camClick });
	}

	[Fact]
	public void BatteryWindowShowsTheIconOfTheCameraClicks()
	{
		ClickCentre();
		ClickCentre();
		// Two clicks pick battery icon index 2.
		Assert.Contains("Label (745,0 279x647) msgGameHUD2Battery.Icon[2] 1x1", GUI.drawn);
	}

	[Fact]
	public void PiecesMoveOneUnitASecondUntilTheirTime()
	{
		// With deltaTime 1, each frame is one second. Thirty frames outlast each piece's time, so
		// sProtestorPieceD goes from x = 9 to -16, and sPhotoJournalistPiece3 rises only 20.
		Time.deltaTime = 1;
		Frames(30);
		Assert.Equal(9 - 25, GameObject.Find("sProtestorPieceD").transform.position.x);
		Assert.Equal(8 + 25, GameObject.Find("sPhotoJournalistPiece2").transform.position.z);
		Assert.Equal(1 + 20, GameObject.Find("sPhotoJournalistPiece3").transform.position.y);
		Assert.Equal(1 + 25, GameObject.Find("sPhotoJournalistPiece4").transform.position.y);
	}

	[Fact]
	public void TenCameraClicksStopThePoliceAndTurnThemToTheirTarget()
	{
		Transform police = GameObject.Find("sPoliceRiotPiece4").transform;
		Time.deltaTime = 0.5f;
		Frames(2);
		// The police start at z = 40 and close 2 units a second, so two frames of 0.5 s give 40 -
		// 2 = 38.
		Assert.Equal(38, police.position.z, 3);
		for (int i = 0; i < 10; i++)
		{
			ClickCentre();
		}
		// The tenth click zeroes both the police speed and camClick.
		Assert.Equal(new[] { 0, 0 }, new[] { sPoliceForward1.fspeed, sClosestPiece1.camClick });
		Vector3 toCamera = (Camera.main.transform.position - police.position).normalized;
		// Only the x and z of the facing are compared with the direction to the camera.
		Assert.Equal(toCamera.x, police.forward.x, 3);
		Assert.Equal(toCamera.z, police.forward.z, 3);
		float z = police.position.z;
		Frames(2);
		Assert.Equal(z, police.position.z);
	}

	[Fact]
	public void PoliceAdvanceOnlyUntilTenSeconds()
	{
		Time.deltaTime = 1;
		Frames(15);
		// Fifteen one-second frames run, but the advance stops at 10 s: 40 - 2 × 10 = 20.
		Assert.Equal(40 - 2 * 10, GameObject.Find("sPoliceRiotPiece4").transform.position.z, 3);
	}

	[Fact]
	public void ClickOnTileOnePaintsABulbAtTheHitPoint()
	{
		// The click's centre ray hits tile "1", and one bulb named newBulb is made at the hit
		// point.
		Look("1");
		ClickCentre();
		Assert.Contains("Hit: 1", Debug.logged);
		GameObject bulb = (GameObject)Assert.Single(PaintOnClick.newBulb);
		Assert.Same(bulb, GameObject.Find("newBulb"));
		Assert.Equal(0, bulb.transform.position.x, 3);
		Assert.Equal(0.8f, bulb.transform.position.y);
		Assert.Equal(5.4f, bulb.transform.position.z, 3);
	}

	[Fact]
	public void ClickOnAnotherObjectOnlyPrintsIt()
	{
		ClickCentre();
		// From the start pose the centre ray meets sPoliceRiotPiece1, which is not tile "1", so no
		// bulb is made.
		Assert.Contains("Hit: sPoliceRiotPiece1", Debug.logged);
		Assert.Empty(PaintOnClick.newBulb);
	}

	[Fact]
	public void FernTurnsAboutYBySpeedTimesDeltaTime()
	{
		Frames(1);
		Vector3 facing = GameObject.Find("Fern").transform.forward;
		// After one frame the Fern has turned 10 degrees (π/18) about y from +z, so its forward is
		// (sin 10°, 0, cos 10°).
		Assert.Equal(Math.Sin(Math.PI / 18), facing.x, 4);
		Assert.Equal(Math.Cos(Math.PI / 18), facing.z, 4);
		Assert.Contains("1.5", Debug.logged);
	}
}
