/*
 * Draws an "INTERCOM" window with the mSpacePhoto skin, holding a large "Next" button with the
 * startDisplay image, the button's tooltip, an icon, a welcome line and the digCam texture.
 */
using UnityEngine;

[System.Serializable]
public class msgGameHUD19 : MonoBehaviour {
	
	public Rect windowRect = new Rect (Screen.width - 204, Screen.height - 204, 204, 204);
	public Texture2D icon;
	public Texture2D digCam;
	public Texture2D textureToDisplay;
	public Texture2D startDisplay;
	public GUISkin mSpacePhoto;
	
	 public int BatteryInt=000;
	 public Texture2D[] Battery;
	
	
	void OnGUI () {

		GUI.skin = mSpacePhoto;
		windowRect = GUI.Window (0, windowRect, WindowFunction, "INTERCOM");
	}
	
	
	void WindowFunction (int windowID) {
		
		// Hovering over the button sets GUI.tooltip to "0", which the label below shows at the
		// window's top-left.
		GUI.Button (new Rect (20, 20, 750, 600), new GUIContent("Next", startDisplay, "0"));
        GUI.Label (new Rect (1, 5, 100, 100), GUI.tooltip);
		
		
		GUI.Label (new Rect(550,400,198,198 ), icon);
			
		GUI.Label (new Rect(550,450,200,50 ), "Welcome to the Lower East Side of the Galay kid !");
		
		GUI.Label (new Rect(250,500,200,50 ), digCam);
		
	}

}
