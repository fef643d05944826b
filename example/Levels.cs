// The host's part: builds each level in code under the name the scripts load, with
// the objects, scripts and inspector values its scene would hold. Art is blank
// placeholders named after their fields.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Levels
{
	/// <summary>
	/// Each name is matched by a case in Load; a name outside these four leaves the new scene
	/// empty.
	/// </summary>
	public const string First = "Intro", Start = "Start 1", Chinese = "Chinese_6", Street = "Jay7-BupdatedLamp";

	// A small picture on this machine, where the scripts load their screenshots from.
	public static readonly string PictureUrl = new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "screenshot191.png")).AbsoluteUri;

	/// <summary>
	/// Empties the scene, its coroutines and its trigger contacts before building, so no object of
	/// the last level stays; the new scripts get Awake and Start only when PlayerLoop.Frame next
	/// runs.
	/// </summary>
	public static void Load(string name)
	{
		PlayerLoop.Clear();
		// Reset so that the host sees only a LoadLevel call made after this load.
		Application.levelToLoad = null;
		switch (name)
		{
			case First:
				Add<Intro>(new GameObject("Start screen"));
				break;
			case Start:
				Add<Rules>(new GameObject("Start screen"));
				break;
			case Chinese:
				Add<Chinese6Screen>(new GameObject("Start screen"));
				break;
			case Street:
				BuildStreet();
				break;
		}
	}

	/// <summary>
	/// Lays out the street level: a main camera carrying the view scripts, pieces at fixed x and z,
	/// a Player with trigger zones, cubes, and one HUD object holding the GUI scripts.
	/// </summary>
	static void BuildStreet()
	{
		GameObject eye = Make("Main Camera", 0, 1, 0, "MainCamera");
		eye.AddComponent<Camera>();
		Add<RayCastSun8>(eye);
		Add<sClosestPiece1>(eye);
		Add<sClosestPiece>(eye);
		Add<Counter>(eye, 12);
		Add<PaintOnClick>(eye);

		Piece<sPoliceRiotPiece1_high>("sPoliceRiotPiece1", "RiotPolice", 0, 10);
		Piece<sPoliceRiotPiece2_high>("sPoliceRiotPiece2", "RiotPolice", -4, 14);
		Piece<sPoliceRiotPiece3_high>("sPoliceRiotPiece3", "RiotPolice", 4, 14);
		GameObject advancing = Piece<sPoliceRiotPiece4_high>("sPoliceRiotPiece4", "RiotPolice", 12, 40);
		advancing.transform.rotation = Quaternion.Euler(-90, 0, 0);
		// This script is added with AddComponent rather than Add, so its texture, material and
		// skin fields get no placeholders; the same holds for every script below that is added
		// this way.
		sPoliceForward1 forward = advancing.AddComponent<sPoliceForward1>();
		forward.target = eye.transform;
		forward.worldUp = Vector3.up;
		Piece<sProtestorPieceA_high>("sProtestorPieceA", "StudentProtestorY", -9, 9);
		Piece<sProtestorPieceB_high>("sProtestorPieceB", "StudentProtestorY", -7, 3);
		Piece<sProtestorPieceC_high>("sProtestorPieceC", "StudentProtestorY", -12, 16);
		Piece<sProtestorPieceD_high>("sProtestorPieceD", "StudentProtestorY", 9, 20).AddComponent<sMovePiece1Left>();
		Piece<sPhotoJournalistPiece1_high>("sPhotoJournalistPiece1", "PhotoJournalist", 3, 5);
		Piece<sPhotoJournalistPiece2_high>("sPhotoJournalistPiece2", "PhotoJournalist", -3, 8).AddComponent<sMovePiece2Right>();
		Piece<sPhotoJournalistPiece3_high>("sPhotoJournalistPiece3", "PhotoJournalist", -10, 25).AddComponent<sMovePieceUp>();
		Piece<sPhotoJournalistPiece4_high>("sPhotoJournalistPiece4", "PhotoJournalist", 10, 25).AddComponent<smovepiece3>();

		GameObject player = Make("Player", 0, 1, -5);
		player.AddComponent<Collider>().size = new Vector3(1, 2, 1);
		player.AddComponent<FPSWalker>();
		// The zones lie at z -10, with x from -18 to 12 in steps of 3; each one sends its scripts
		// OnTriggerEnter when another collider, such as the Player's, overlaps it.
		Add<ChangeSkybox>(Zone("Sky zone", -18));
		Add<ChangeSkybox1>(Zone("Sky1 zone", -15));
		Add<ChangeSkybox2>(Zone("Sky2 zone", -12));
		Add<ChangeSkybox5>(Zone("Sky5 zone", -9));
		GameObject water = Zone("Water", -6);
		water.AddComponent<WaterSplash>();
		WaterSwim swim = water.AddComponent<WaterSwim>();
		swim.underwaterGravity = 4;
		swim.underwaterJumpSpeed = 2;
		swim.underwaterFogColor = new Color(0, 0.3f, 0.5f, 1);
		swim.underwaterFogDensity = 0.05f;
		Add<GameHUD10>(Zone("Intercom zone", -3));
		Add<msgGameHUD2>(Zone("Land camera zone", 0));
		Add<msgGameHUD_Land>(Zone("Land zone", 3));
		Add<msgGame_LandGrid>(Zone("Land grid zone", 6));
		Add<msgGame_YellowWelcome>(Zone("Welcome zone", 9));
		Add<msgGameHUD_Photo3>(Zone("Photo zone", 12));
		// This object is parked at z -20, apart from the zones, and both of its skybox scripts
		// start paused.
		GameObject pause = Make("Pause sky", 0, 0, -20);
		Add<ChangeSkybox3>(pause).isPaused = true;
		Add<ChangeSkybox4>(pause).isPaused = true;

		// Eight solid cubes run along x from 20 to 34, two apart, each with its own Cube script
		// and a textured material named after it.
		Add<Cube0>(Solid("Cube0", 20, 1, -4));
		Add<Cube1>(Solid("Cube1", 22, 1, -4));
		Add<Cube2>(Solid("Cube2", 24, 1, -4));
		Add<Cube3>(Solid("Cube3", 26, 1, -4));
		Add<Cube4>(Solid("Cube4", 28, 1, -4));
		Add<Cube5>(Solid("Cube5", 30, 1, -4));
		Add<Cube6>(Solid("Cube6", 32, 1, -4));
		Add<Cube7>(Solid("Cube7", 34, 1, -4));
		Make("Sound fortress", 20, 1, 4).AddComponent<CubeSoundFortress>();
		Make("Sound rage", 24, 1, 4).AddComponent<CubeSoundRage>();
		Make("Fern", -3, 0, 3);
		GameObject rotator = Make("Rotator", 0, 0, -20);
		rotator.AddComponent<RotateMesh>();
		rotator.AddComponent<DataClass>().test1 = 1.5f;

		Solid("1", 0, 0, 6).GetComponent<Collider>().size = new Vector3(2, 0.2f, 2);
		GameObject bulb = Make("Bulb", 0, 0, 0);
		bulb.AddComponent<Renderer>().material = new Material { name = "Bulb" };
		// Taken out of GameObject.scene, the list that Frame and Raycast walk, so the bulb stays
		// outside the level and is reached only through PaintOnClick.thePaintPrefab.
		GameObject.scene.Remove(bulb);
		PaintOnClick.thePaintPrefab = bulb.transform;
		GameObject screenshot = Solid("Screenshot", -20, 3, 10);
		screenshot.AddComponent<ScreenshotLoader>().url = PictureUrl;

		GameObject hud = Make("HUD", 0, 0, -20);
		Add<msgGameHUD>(hud);
		Add<msgGameHUD16>(hud);
		Add<msgGameHUD17>(hud);
		Add<msgGameHUD18>(hud);
		Add<msgGameHUD19>(hud);
		// Texture arrays on this script get 40 entries instead of the default 4.
		Add<msgGameHUD2Battery>(hud, 40);
		Add<msgGameHUD3Battery>(hud);
		Add<msgGameHUD_photoGrid>(hud);
		Add<GameHUD11>(hud);
		Add<GameHUD>(hud);
		Add<GameHUD2>(hud);
		Add<GameHUD12>(hud);
		Add<GameHUD13>(hud);
		Add<GameHUD14>(hud).url = PictureUrl;
		Add<GameHUD15>(hud).url = PictureUrl;
		hud.AddComponent<msgGameHUD20>();
	}

	static GameObject Make(string name, float x, float y, float z, string tag = "Untagged")
	{
		GameObject o = new GameObject(name);
		o.tag = tag;
		o.transform.position = new Vector3(x, y, z);
		return o;
	}

	/// <summary>
	/// Builds a non-trigger 1x2x1 box that Raycast can hit, with a material named after the object
	/// and a 1x1 picture of the same name as its main texture.
	/// </summary>
	static GameObject Solid(string name, float x, float y, float z, string tag = "Untagged")
	{
		GameObject o = Make(name, x, y, z, tag);
		o.AddComponent<Collider>().size = new Vector3(1, 2, 1);
		o.AddComponent<Renderer>().material = new Material { name = name, mainTexture = Picture(name) };
		return o;
	}

	/// <summary>
	/// Builds a Solid at height 1 that carries script T with placeholder art; the object is
	/// returned so that callers can add more scripts to it.
	/// </summary>
	static GameObject Piece<T>(string name, string tag, float x, float z) where T : Component, new()
	{
		GameObject piece = Solid(name, x, 1, z, tag);
		Add<T>(piece);
		return piece;
	}

	// A trigger behind the camera, on the Player's path.
	static GameObject Zone(string name, float x)
	{
		GameObject zone = Make(name, x, 1, -10);
		Collider box = zone.AddComponent<Collider>();
		box.size = new Vector3(2, 2, 2);
		box.isTrigger = true;
		return zone;
	}

	/// <summary>
	/// GetFields without flags returns only public fields, static ones included, so private fields
	/// keep what the script sets and a static field is overwritten each time a T is added. For
	/// example, Add&lt;Counter&gt;(eye, 12) gives a Texture2D[] field f twelve 1x1 pictures named
	/// Counter.f[0] to Counter.f[11]. Fields of other types are left as they are.
	/// </summary>
	static T Add<T>(GameObject o, int arrayLength = 4) where T : Component, new()
	{
		T script = o.AddComponent<T>();
		// Every texture, material and skin the script holds: a blank placeholder named after its field.
		foreach (FieldInfo field in typeof(T).GetFields())
		{
			string name = typeof(T).Name + "." + field.Name;
			if (field.FieldType == typeof(Texture2D))
			{
				field.SetValue(script, Picture(name));
			}
			else if (field.FieldType == typeof(Texture2D[]))
			{
				field.SetValue(script, Enumerable.Range(0, arrayLength).Select(i => Picture(name + "[" + i + "]")).ToArray());
			}
			else if (field.FieldType == typeof(Material) || field.FieldType == typeof(GUISkin))
			{
				// Material and GUISkin are built with their parameterless constructors and named
				// in the same way as the pictures.
				UnityEngine.Object art = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
				art.name = name;
				field.SetValue(script, art);
			}
		}
		return script;
	}

	/// <summary>
	/// Returns a 1x1 texture whose name marks where it is used.
	/// </summary>
	static Texture2D Picture(string name)
	{
		return new Texture2D(1, 1) { name = name };
	}
}
