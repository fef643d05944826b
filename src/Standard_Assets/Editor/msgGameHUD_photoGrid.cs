/*
 * Draws the digCam image on every GUI pass in a 1920x1200 design space scaled to the screen; no
 * condition hides it.
 */
using UnityEngine;

[System.Serializable]
public class msgGameHUD_photoGrid : MonoBehaviour {

	public Texture2D digCam;
	public float nativeHorizontalResolution = 1920f;
	public float nativeVerticalResolution = 1200f;
	
	void OnGUI () {
			GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1));
			GUI.Label (new Rect(Screen.width-Screen.width/2, 1110, 570, 226), digCam);
 	
		
	}

}
