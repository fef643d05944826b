using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the game afresh, as a new run would: the scripts' and the engine's
// statics as they load, then the street that the example builds.
public abstract class GameTest
{
	/// <summary>
	/// The statics are reset first, because loading the street fills the freshly reset
	/// GameObject.scene.
	/// </summary>
	protected GameTest()
	{
		Reset(typeof(Counter));
		Reset(typeof(GameObject));
		Levels.Load(Levels.Street);
	}

	static void Reset(Type sample)
	{
		// Open generic types are skipped, because their statics cannot be set without type
		// arguments.
		foreach (Type type in sample.Assembly.GetTypes().Where(t => !t.ContainsGenericParameters))
		{
			// Constants and readonly fields are left alone here. Rerunning the type initializer
			// below renews readonly fields such as GameObject.scene.
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral && !f.IsInitOnly))
			{
				field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
			}
			if (type.TypeInitializer != null)
			{
				type.TypeInitializer.Invoke(null, null);
			}
		}
	}

	protected static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			PlayerLoop.Frame();
		}
	}

	protected static T Script<T>(string objectName) where T : Component
	{
		return GameObject.Find(objectName).GetComponent<T>();
	}

	protected static Texture TextureOf(string objectName)
	{
		return Script<Renderer>(objectName).material.mainTexture;
	}

	protected static void Look(string objectName)
	{
		Camera.main.transform.LookAt(GameObject.Find(objectName).transform, Vector3.up);
	}

	// The Player steps into the object's box, or back to where it started.
	protected static void Walk(string objectName = null)
	{
		// (0, 1, -5) is the start spot, outside every zone.
		GameObject.Find("Player").transform.position = objectName == null ? new Vector3(0, 1, -5) : GameObject.Find(objectName).transform.position;
		Frames(1);
	}

	protected static void ClickCentre()
	{
		// (512, 384) is the centre of the 1024x768 screen, where RayCastSun8's ray points.
		Input.Click(512, 384);
		Frames(1);
	}

	protected static bool Drew(string text)
	{
		return GUI.drawn.Any(line => line.Contains(text));
	}
}
