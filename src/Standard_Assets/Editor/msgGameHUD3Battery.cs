/*
 * Draws a "Power" window in a 1920x1200 design space scaled to the screen with the mSpacePhoto
 * skin, showing a battery texture beside a welcome line.
 */
using UnityEngine;

[System.Serializable]
public class msgGameHUD3Battery : MonoBehaviour {

	public Rect windowRect1 = new Rect (1200, 990, 204, 204);
	public float nativeHorizontalResolution = 1920f;
	public float nativeVerticalResolution = 1200f;
	public Texture2D startDisplay;
	public GUISkin mSpacePhoto;

	 public int BatteryInt=000;
	 public Texture2D[] Battery;
	
	void OnGUI () {
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1));
		GUI.skin = mSpacePhoto;
	    windowRect1 = GUI.Window (0, windowRect1, WindowFunction, "Power");
	}
	
	void WindowFunction (int windowID) {
		// Reads element 0 no matter what the fields hold, so the Battery array needs at least one
		// entry or this throws.
		GUI.Label (new Rect(0,50,50,50 ), Battery[0]);

		GUI.Label (new Rect(50,50,154,50 ), "Welcome to the Lower East Side of the Galay kid !");
	}
}
