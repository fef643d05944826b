/*
 * Shows the digCam image in a 1920x1200 design space scaled to the screen after a collider enters
 * this trigger, and hides it on the next key press.
 */
using UnityEngine;

[System.Serializable]
public class msgGameHUD_Land : MonoBehaviour {

	public Texture2D digCam;
	public float nativeHorizontalResolution = 1920f;
	public float nativeVerticalResolution = 1200f;
	public bool showMessage = false;
	public Rect someRect;
	public string someMessage;
	
	void OnGUI () {
		if (showMessage) {
		GUI.Label(someRect, someMessage);
			// someMessage is drawn before this scaling is set, so only the digCam label below uses
			// the 1920x1200 space.
			GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1));
			GUI.Label (new Rect(Screen.width-Screen.width/2, 1110, 570, 226), digCam);
 	
		}
	
	}
	
	
	void OnTriggerEnter () {
      showMessage = true;
	}
	
	void Update () {
		if (Input.anyKeyDown) showMessage = false;
	}

}
