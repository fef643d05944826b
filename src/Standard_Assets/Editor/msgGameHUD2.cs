/*
 * Shows a "LAND CAMERA" window in a 1440x900 design space scaled to the screen. The window's icon
 * and description appear only after a collider enters this object's trigger. OnTriggerEnter sets
 * showMessage2, and WindowFunction2 checks it on each GUI pass; no method in this class clears it,
 * so once set the content stays.
 */
using UnityEngine;

[System.Serializable]
public class msgGameHUD2 : MonoBehaviour {

	public Rect windowRect2 = new Rect (1200, 990, 200, 200);
	public Texture2D landCamera;	//land camera icon
	public GUISkin mSpacePhoto;		//messages font
	public GUISkin mSpacePhoto2;	//messages font
	 public int BatteryInt=000;
	 public Texture2D[] Battery;	//battery array
	
	public bool showMessage2 = false;
	public Rect someRect;
	public string someMessage;
	
	public float nativeHorizontalResolution = 1440f;
	public float nativeVerticalResolution = 900f;
	
	void OnGUI () {
		// At 2880x1800 both scale factors are 2, so the window rect at (1200, 990) is drawn at
		// (2400, 1980) pixels.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1));
		GUI.skin = mSpacePhoto;
		windowRect2 = GUI.Window (0, windowRect2, WindowFunction2, "LAND CAMERA");
		}

	void WindowFunction2 (int windowID) {
	
	if (showMessage2){
		GUI.Label (new Rect(1,20,298,298 ), landCamera);
			
		GUI.Label (new Rect(0,220,298,100 ), "Land cameras are instant-type cameras with self-developing film manufactured by Polaroid between the years of 1947 and 1983. Use this Model to instantly see the results of your photos in the lower right hand corner of the screen.");
		print("Hello"); }
	}
	
	
	
	void OnTriggerEnter () {
      showMessage2 = true;
	}

}
