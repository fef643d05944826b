using UnityEngine;

[System.Serializable]
public class msgGameHUD2Battery : MonoBehaviour {

	 public int IconInt=1;
	 public Texture2D[] Icon;

	 public int iconCount=000;
	 public Rect windowRect = new Rect (1048, 0, 392, 315);	//window rect shows Icon array per iconCount
	
	public float nativeHorizontalResolution = 1440f;
	public float nativeVerticalResolution = 900f;
	 
	
	void Update () {
	
 				// Counter.mouse is used as an index into Icon, so it must stay between 0 and
 				// Icon.Length - 1.
 				iconCount = Counter.mouse;		//changes iconCount to Counter.mouse var

	}
	
	
	void OnGUI () {
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1));
		windowRect = GUI.Window (0, windowRect, WindowFunction, "");	//displays photo - no label
	}
	
	
	void WindowFunction (int windowID) {
		// The 758-high label is clipped to the 315-high window.
		GUI.Label (new Rect(0,0,392,758 ), Icon[iconCount]);			//shows Icon array per iconCount=Counter.mouse
	}
}
