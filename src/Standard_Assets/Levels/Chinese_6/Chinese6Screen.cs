/*
 * Shows a start poster scaled from 1920x1200 to the screen, with an image button that loads
 * "Jay7-BupdatedLamp" when clicked.
 */
using UnityEngine;

[System.Serializable]
public class Chinese6Screen : MonoBehaviour {

    public Texture2D startPoster;
	public float nativeHorizontalResolution =1920f;
	public float nativeVerticalResolution =1200f;
	public GUISkin mSpacePhoto;
	public Texture2D startButton;

	void OnGUI () {

		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1));
		GUI.skin = mSpacePhoto;
		
		 GUI.Label(new Rect(0,0,1920,1200), startPoster);
		
		
		// The button x uses the real screen width inside the scaled matrix: at 960x600, x = 480 +
		// 175 = 655 units, drawn at 327.5 pixels.
		if (GUI.Button(new Rect(Screen.width/2+175,Screen.height/5+75,200,100), startButton))
		{
            Application.LoadLevel("Jay7-BupdatedLamp");
        }
	
    }
}
