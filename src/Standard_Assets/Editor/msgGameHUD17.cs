/*
 * Draws a 204-pixel "INTERCOM" window in the bottom-right corner holding an icon and a fixed
 * welcome line.
 */
using UnityEngine;

[System.Serializable]
public class msgGameHUD17 : MonoBehaviour {
	
	/// <summary>
	/// Screen size is read when the component is constructed, not on each frame.
	/// </summary>
	public Rect windowRect = new Rect (Screen.width - 204, Screen.height - 204, 204, 204);
	public Texture2D icon;
	
	
	void OnGUI () {

		windowRect = GUI.Window (0, windowRect, WindowFunction, "INTERCOM");
	}
	
	
	void WindowFunction (int windowID) {
		
		GUI.Label (new Rect(1,15,198,198 ), icon);
			
		GUI.Label (new Rect(1,150,200,50 ), "Welcome to the Lower East Side of the Galay kid !");
		
		
	}

}
