// Stand-in for Unity 3's immediate-mode GUI. Each control is drawn as one text line
// with its rectangle in screen pixels (after GUI.matrix and the window's or scroll
// view's offset) and its content, and answers the frame's mouse and typing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIContent
	{
		public string text, tooltip;
		public Texture image;

		public GUIContent(string text, Texture image, string tooltip)
		{
			this.text = text;
			this.image = image;
			this.tooltip = tooltip;
		}

		public override string ToString()
		{
			return text + " [" + image + "]";
		}
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();

		public static readonly GUIStyle none = new GUIStyle();
	}

	public class GUISkin : Object
	{
	}

	public enum ScaleMode
	{
		ScaleToFit
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public static Matrix4x4 matrix = Matrix4x4.identity;
		/// <summary>
		/// Setting a skin changes nothing that is drawn in this stub; Unity draws the controls with
		/// its styles.
		/// </summary>
		public static GUISkin skin;
		public static string tooltip = "";

		// What OnGUI drew this frame, one line a control.
		public static readonly List<string> drawn = new List<string>();

		static Vector2 offset;
		static readonly Stack<Vector2> offsets = new Stack<Vector2>();
		static Rect focus;

		internal static void Begin()
		{
			matrix = Matrix4x4.identity;
			skin = null;
			tooltip = "";
			offset = Vector2.zero;
			offsets.Clear();
		}

		static Rect Draw(string control, Rect position, object content)
		{
			Vector3 a = matrix.MultiplyPoint3x4(new Vector3(position.x + offset.x, position.y + offset.y, 0));
			Vector3 b = matrix.MultiplyPoint3x4(new Vector3(position.x + offset.x + position.width, position.y + offset.y + position.height, 0));
			Rect onScreen = new Rect(a.x, a.y, b.x - a.x, b.y - a.y);
			drawn.Add(control + " " + onScreen + " " + content);
			return onScreen;
		}

		static bool Clicked(Rect onScreen)
		{
			return Input.clicked && onScreen.Contains(Input.mouse);
		}

		public static void Label(Rect position, string text) { Draw("Label", position, text); }
		public static void Label(Rect position, Texture image) { Draw("Label", position, image); }

		public static bool Button(Rect position, string text) { return Clicked(Draw("Button", position, text)); }
		public static bool Button(Rect position, Texture image) { return Clicked(Draw("Button", position, image)); }
		/// <summary>
		/// The style is ignored in this stub; Unity draws the button with it.
		/// </summary>
		public static bool Button(Rect position, Texture image, GUIStyle style) { return Button(position, image); }

		public static bool Button(Rect position, GUIContent content)
		{
			Rect onScreen = Draw("Button", position, content);
			if (onScreen.Contains(Input.mouse))
			{
				tooltip = content.tooltip;
			}
			return Clicked(onScreen);
		}

		// True while the mouse is held on it.
		public static bool RepeatButton(Rect position, string text)
		{
			Rect onScreen = Draw("RepeatButton", position, text);
			return (Input.clicked || Input.held) && onScreen.Contains(Input.mouse);
		}

		// A click gives it the keyboard; then it takes the typed characters.
		public static string TextField(Rect position, string text)
		{
			// Typing only appends text in this stub; Unity's field also deletes with Backspace and
			// moves its cursor with the arrow keys.
			Rect onScreen = Draw("TextField", position, text);
			if (Input.clicked)
			{
				focus = onScreen.Contains(Input.mouse) ? onScreen : default(Rect);
			}
			return focus.Equals(onScreen) ? text + Input.typed : text;
		}

		public static bool Toggle(Rect position, bool value, string text)
		{
			return Clicked(Draw("Toggle", position, text + " " + value)) ? !value : value;
		}

		public static int Toolbar(Rect position, int selected, string[] texts)
		{
			Rect onScreen = Draw("Toolbar", position, string.Join("|", texts) + " " + selected);
			return Clicked(onScreen) ? (int)((Input.mouse.x - onScreen.x) * texts.Length / onScreen.width) : selected;
		}

		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
		{
			Rect onScreen = Draw("HorizontalSlider", position, value);
			if ((Input.clicked || Input.held) && onScreen.Contains(Input.mouse))
			{
				return leftValue + (Input.mouse.x - onScreen.x) / onScreen.width * (rightValue - leftValue);
			}
			return value;
		}

		// The mouse wheel over the view scrolls it; what follows is drawn scrolled, up to EndScrollView.
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			Rect onScreen = Draw("ScrollView", position, scrollPosition);
			if (onScreen.Contains(Input.mouse))
			{
				float most = Math.Max(0, viewRect.height - position.height);
				// Only the mouse wheel moves the view in this stub; Unity also draws scrollbars to
				// drag when the view is larger than the area.
				scrollPosition.y = Math.Min(most, Math.Max(0, scrollPosition.y + Input.scroll));
			}
			offsets.Push(offset);
			offset = new Vector2(offset.x + position.x - scrollPosition.x, offset.y + position.y - scrollPosition.y);
			return scrollPosition;
		}

		public static void EndScrollView()
		{
			offset = offsets.Pop();
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Draw("Window", clientRect, text);
			offsets.Push(offset);
			offset = new Vector2(offset.x + clientRect.x, offset.y + clientRect.y);
			func(id);
			offset = offsets.Pop();
			return clientRect;
		}

		public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount)
		{
			return Grid(position, selected, texts, xCount);
		}

		public static int SelectionGrid(Rect position, int selected, Texture[] images, int xCount)
		{
			return Grid(position, selected, images, xCount);
		}

		static int Grid(Rect position, int selected, object[] cells, int xCount)
		{
			Rect onScreen = Draw("SelectionGrid", position, string.Join("|", cells) + " " + selected);
			if (!Clicked(onScreen))
			{
				return selected;
			}
			int rows = (cells.Length + xCount - 1) / xCount;
			int column = (int)((Input.mouse.x - onScreen.x) * xCount / onScreen.width);
			int row = (int)((Input.mouse.y - onScreen.y) * rows / onScreen.height);
			return Math.Min(row * xCount + column, cells.Length - 1);
		}

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
		{
			// scaleMode, alphaBlend and imageAspect are ignored in this stub; Unity uses them to
			// fit and blend the picture.
			Draw("DrawTexture", position, image);
		}
	}
}
