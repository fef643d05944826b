// Stand-in for Unity 3's engine services the scripts call: time, screen, input, level
// loading, render settings, the log and WWW downloads. The host works the input
// device and reads what the scripts logged and asked to load.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace UnityEngine
{
	public static class Time
	{
		public static float time;

		public static float deltaTime = 0.1f;
	}

	public static class Screen
	{
		public static int width = 1024;

		public static int height = 768;
	}

	public enum KeyCode
	{
		Mouse0
	}

	public static class Input
	{
		// The device, as the host works it for the next frame: keys by name, the mouse
		// at screen pixels counted from the top left, as the GUI counts them.
		static readonly List<string> keys = new List<string>();
		internal static Vector2 mouse;
		internal static bool clicked, held;
		internal static string typed = "";
		internal static float scroll;

		public static void PressKey(string key) { keys.Add(key); }
		public static void MoveMouse(float x, float y) { mouse = new Vector2(x, y); }
		public static void Click(float x, float y) { MoveMouse(x, y); clicked = true; }
		public static void Hold(float x, float y) { MoveMouse(x, y); held = true; }
		public static void Type(string text) { typed += text; }
		public static void Scroll(float delta) { scroll += delta; }

		internal static Event NextEvent()
		{
			return keys.Count > 0 ? Event.KeyboardEvent(keys[0]) : new Event(clicked ? "mouse down" : "repaint");
		}

		internal static void EndFrame()
		{
			keys.Clear();
			clicked = held = false;
			typed = "";
			scroll = 0;
		}

		public static bool GetKeyDown(string name) { return keys.Contains(name); }
		public static bool GetKeyDown(KeyCode key) { return key == KeyCode.Mouse0 && clicked; }
		public static bool GetButtonDown(string buttonName) { return buttonName == "Fire1" && clicked; }
		public static bool anyKeyDown { get { return keys.Count > 0 || clicked; } }
		public static Vector3 mousePosition { get { return new Vector3(mouse.x, Screen.height - mouse.y, 0); } }
	}

	public class Event
	{
		public static Event current;

		readonly string what;

		internal Event(string what)
		{
			this.what = what;
		}

		public static Event KeyboardEvent(string key)
		{
			return new Event("key " + key);
		}

		public override bool Equals(object obj)
		{
			Event other = obj as Event;
			return other != null && other.what == what;
		}

		public override int GetHashCode()
		{
			return what.GetHashCode();
		}
	}

	public static class Application
	{
		// The level a script asked for, for the host to load next.
		public static string levelToLoad;

		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}
	}

	public static class RenderSettings
	{
		public static Material skybox;
		public static bool fog;
		public static Color fogColor;
		public static float fogDensity;
	}

	public static class Debug
	{
		// What the scripts logged this frame.
		public static readonly List<string> logged = new List<string>();

		public static void Log(object message)
		{
			logged.Add(message == null ? "Null" : message.ToString());
		}
	}

	public class WWW
	{
		readonly string url;
		readonly byte[] bytes;

		// file:// or http://, read at once.
		public WWW(string url)
		{
			this.url = url;
			using (WebClient client = new WebClient())
			{
				bytes = client.DownloadData(url);
			}
		}

		public Texture2D texture
		{
			get
			{
				Texture2D picture = new Texture2D(0, 0);
				LoadImageIntoTexture(picture);
				return picture;
			}
		}

		// The picture's own size, from its PNG header.
		public void LoadImageIntoTexture(Texture2D tex)
		{
			tex.name = Path.GetFileName(new Uri(url).AbsolutePath);
			tex.width = bytes[16] << 24 | bytes[17] << 16 | bytes[18] << 8 | bytes[19];
			tex.height = bytes[20] << 24 | bytes[21] << 16 | bytes[22] << 8 | bytes[23];
		}
	}
}
