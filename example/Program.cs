// The one start of the game here: from the first screen it plays a short fixed run of
// input, frame by frame, and prints what the scripts log and what the GUI draws anew.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Every line logged or drawn in the previous frame, so that Play prints only what is new. It
	/// carries over between Play calls and level loads.
	/// </summary>
	static List<string> before = new List<string>();

	/// <summary>
	/// Each step sets input or moves the camera or Player, plays frames and prints state. A click
	/// at (512, 384) is the centre of the 1024x768 screen: mousePosition flips y to 768 - 384 =
	/// 384, and ScreenPointToRay gives viewport (0.5, 0.5), so the ray runs straight along the gaze
	/// that Look set.
	/// </summary>
	static void Main()
	{
		Say("First screen: a click beside the start button, then on it");
		Levels.Load(Levels.First);
		Play(1);
		// (100, 700) lies outside the start button at (366,146 107x64) that StartScreenTests finds
		// drawn, while (420, 178) lies inside it.
		Input.Click(100, 700);
		Play(1);
		Show("level asked for", Application.levelToLoad ?? "none");
		Input.Click(420, 178);
		Play(1);
		Say("Rules: a click on its start button");
		Input.Click(420, 750);
		// The Rules button asks for the street, and Play loads it at the end of this frame, so
		// every name found below is one of the street's objects.
		Play(1);

		Say("The street loads with 'p' held (ChangeSkybox3/4), the camera on the ground tile \"1\"");
		Look("1");
		Input.PressKey("p");
		Play(1);
		Show("RenderSettings.skybox", RenderSettings.skybox);
		Say("A click on the tile \"1\" paints a bulb; no piece is highlighted, so no photo");
		Input.Click(512, 384);
		Play(1);
		Show("PaintOnClick.newBulb", string.Join(", ", PaintOnClick.newBulb.Cast<GameObject>().Select(b => b.name + " at " + b.transform.position)));
		Show("Counter.mouse / mouse1 / mouse2", Counter.mouse + " / " + Counter.mouse1 + " / " + Counter.mouse2);

		Say("Gaze at sPoliceRiotPiece1, the nearest police piece, and photograph it");
		Look("sPoliceRiotPiece1");
		// StreetTests likewise waits two frames after a Look before it photographs.
		Play(2);
		Show("hitStatus1..4", RayCastSun8.hitStatus1 + " " + RayCastSun8.hitStatus2 + " " + RayCastSun8.hitStatus3 + " " + RayCastSun8.hitStatus4);
		Input.Click(512, 384);
		Play(1);
		Say("Gaze at sProtestorPieceB, the nearest protestor, and photograph it");
		Look("sProtestorPieceB");
		Play(2);
		Input.Click(512, 384);
		Play(1);
		Show("Counter.mouse / mouse1 / mouse2", Counter.mouse + " / " + Counter.mouse1 + " / " + Counter.mouse2);

		Say("The camera steps up to sPoliceRiotPiece2, now the nearest police piece");
		GameObject eye = GameObject.Find("Main Camera");
		eye.transform.position = new Vector3(-4, 1, 11);
		Play(1);
		Show("sClosestPiece1.PoliceRiotPiece1..4", sClosestPiece1.PoliceRiotPiece1 + " " + sClosestPiece1.PoliceRiotPiece2 + " " + sClosestPiece1.PoliceRiotPiece3 + " " + sClosestPiece1.PoliceRiotPiece4);
		CompilerGenerated.ClosestEnemyFinder finder = eye.GetComponent<sClosestPiece>().FindClosestEnemy;
		// This runs while the camera stands at (-4, 1, 11), where
		// RiotIsPrintedWhileTheSecondPolicePieceIsNearest expects sPoliceRiotPiece2.
		Show("ClosestEnemyFinder, run asynchronously", finder.EndInvoke(CompilerGeneratedExtensions.BeginInvoke(finder)).name);
		// The camera goes back to (0, 1, 0) for the steps that follow.
		eye.transform.position = new Vector3(0, 1, 0);

		Say("Seven more camera clicks at the sky: ten in all stop the advancing police");
		Transform police = GameObject.Find("sPoliceRiotPiece4").transform;
		Show("sPoliceRiotPiece4", police.position + " facing " + police.forward + ", fspeed " + sPoliceForward1.fspeed);
		// Pitched 80 degrees up, the centre ray meets nothing, so each click counts only as a
		// camera click. The tile click and the two photographs above make three, and the seven
		// here make ten.
		eye.transform.rotation = Quaternion.Euler(-80, 0, 0);
		Play(1);
		for (int i = 0; i < 7; i++)
		{
			Input.Click(512, 384);
			Play(1);
		}
		Show("sPoliceRiotPiece4", police.position + " facing " + police.forward + ", fspeed " + sPoliceForward1.fspeed + ", camClick " + sClosestPiece1.camClick);
		// Three more frames show whether the piece stays where it stopped.
		Play(3);
		Show("sPoliceRiotPiece4, three frames on", police.position.ToString());

		Say("The Player walks into and out of each trigger zone");
		Transform player = GameObject.Find("Player").transform;
		FPSWalker walker = player.GetComponent<FPSWalker>();
		foreach (string zone in new[] { "Sky zone", "Sky1 zone", "Sky2 zone", "Sky5 zone", "Water", "Intercom zone", "Land camera zone", "Land zone", "Land grid zone", "Welcome zone", "Photo zone" })
		{
			Say("into " + zone);
			// The Player stands at the zone's own position, the centre of its box collider, so it
			// is inside the box whatever the box's size.
			player.position = GameObject.Find(zone).transform.position;
			Play(1);
			Show("skybox, fog, FPSWalker gravity / jumpSpeed, Cube0's texture", RenderSettings.skybox + ", " + RenderSettings.fog + " " + RenderSettings.fogColor + " " + RenderSettings.fogDensity + ", " + walker.gravity + " / " + walker.jumpSpeed + ", " + GameObject.Find("Cube0").GetComponent<Renderer>().material.mainTexture);
			Say("out of " + zone);
			// This is the same start spot that GameTest's Walk returns to, so each zone is left
			// before the next is entered.
			player.position = new Vector3(0, 1, -5);
			Play(1);
		}
		Show("skybox, fog, FPSWalker gravity / jumpSpeed", RenderSettings.skybox + ", " + RenderSettings.fog + ", " + walker.gravity + " / " + walker.jumpSpeed);
		Say("'p' hides the pictures and, while paused, changes the skybox (ChangeSkybox3/4); 'm' removes the intercom menu");
		Input.PressKey("p");
		Play(1);
		Input.PressKey("m");
		Play(1);
		Show("msgGameHUD_Land / msgGame_LandGrid / msgGame_YellowWelcome / msgGameHUD_Photo3 showMessage, GameHUD10.isMenu, skybox", GameObject.Find("Land zone").GetComponent<msgGameHUD_Land>().showMessage + " / " + GameObject.Find("Land grid zone").GetComponent<msgGame_LandGrid>().showMessage + " / " + GameObject.Find("Welcome zone").GetComponent<msgGame_YellowWelcome>().showMessage + " / " + GameObject.Find("Photo zone").GetComponent<msgGameHUD_Photo3>().showMessage + ", " + GameObject.Find("Intercom zone").GetComponent<GameHUD10>().isMenu + ", " + RenderSettings.skybox);

		Say("The GUI controls: Start!, RepeatButton held, text field typed into, toggle, toolbar, slider, scroll view");
		Input.Click(50, 45);
		Play(1);
		Input.Hold(50, 85);
		Play(1);
		// The click lands on the text field at (5,110 100x30), and the typed text is taken in on
		// the same frame.
		Input.Click(50, 125);
		Input.Type("abc");
		Play(1);
		Input.Click(50, 165);
		Play(1);
		// The toolbar spans (5,190 250x30) with three cells about 83.3 wide. Here x = 200 gives
		// (200 - 5) / 83.3 ≈ 2.3, the third cell, index 2.
		Input.Click(200, 205);
		Play(1);
		Input.Click(55, 245);
		Play(1);
		// The mouse moves into the scroll view at (200,5 100x100) before the wheel turns 50, which
		// HudTests expects to read as scroll position (0.0, 50.0).
		Input.MoveMouse(250, 50);
		Input.Scroll(50);
		Play(1);
		Say("A click on a selection grid's cell");
		Input.Click(468, 332);
		Play(1);
		Say("Hovering the Next button");
		// (900, 650) lies on the Next button at (824,568 200x200), so its tooltip is drawn.
		Input.MoveMouse(900, 650);
		Play(1);

		Say("Time runs on to 26 s");
		string[] moving = { "sProtestorPieceD", "sPhotoJournalistPiece2", "sPhotoJournalistPiece3", "sPhotoJournalistPiece4" };
		foreach (float until in new[] { 10f, 20f, 26f })
		{
			// Frames run until game time reaches each mark, and each frame's new lines print as
			// usual.
			while (Time.time < until)
			{
				Play(1);
			}
			Show("at " + Time.time.ToString("0.0") + " s", string.Join(", ", moving.Select(n => n + " " + GameObject.Find(n).transform.position)));
		}
		Show("Fern facing", GameObject.Find("Fern").transform.forward.ToString());
		Show("Screenshot texture", GameObject.Find("Screenshot").GetComponent<Renderer>().material.mainTexture);
		Say("Gaze at sPhotoJournalistPiece4, risen above the street");
		Look("sPhotoJournalistPiece4");
		Play(1);
		Show("hitStatusW X Y Z", RayCastSun8.hitStatusW + " " + RayCastSun8.hitStatusX + " " + RayCastSun8.hitStatusY + " " + RayCastSun8.hitStatusZ);

		Say("The Chinese_6 screen: a click beside its start button, then on it");
		Levels.Load(Levels.Chinese);
		Play(1);
		Input.Click(100, 700);
		Play(1);
		Input.Click(420, 178);
		Play(1);
	}

	static void Look(string objectName)
	{
		// The main camera is the object tagged MainCamera. It turns toward the named object's
		// position with world up kept up.
		Camera.main.transform.LookAt(GameObject.Find(objectName).transform, Vector3.up);
	}

	static void Say(string text)
	{
		Console.WriteLine("== " + text);
	}

	static void Show(string what, object value)
	{
		// String concatenation turns a null value into empty text, so an unset skybox or texture
		// prints as a blank.
		Console.WriteLine("   " + what + ": " + value);
	}

	// Frames, printing each line logged or drawn that the frame before did not, and loading the level a script asks for.
	static void Play(int frames)
	{
		for (int i = 0; i < frames; i++)
		{
			PlayerLoop.Frame();
			// Logged lines get a "log: " prefix, so a log line and a drawn line with the same text
			// stay apart.
			List<string> now = Debug.logged.Select(line => "log: " + line).Concat(GUI.drawn).ToList();
			// Except works as a set difference. A line repeated within one frame prints once, and
			// a line already present in the previous frame does not print again.
			foreach (string line in now.Except(before))
			{
				// Game time is right-aligned in five places; for example, 2.3 prints as "  2.3".
				Console.WriteLine(Time.time.ToString("0.0").PadLeft(5) + "s " + line);
			}
			before = now;
			// This is checked after printing, so the output of the frame that asked for a level is
			// shown before the load.
			if (Application.levelToLoad != null)
			{
				Say("loading level " + Application.levelToLoad);
				Levels.Load(Application.levelToLoad);
			}
		}
	}
}
