/*
 * Draws a bottom-right "Next" button with an icon, and shows its tooltip text in a label while the
 * pointer hovers over it.
 */
using UnityEngine;

[System.Serializable]
public class msgGameHUD16 : MonoBehaviour {

	public Texture2D icon;
	
	
	
	void OnGUI () {

		GUI.Button (new Rect (Screen.width - 200, Screen.height - 200, 200, 200), new GUIContent("Next", icon, "This is the tooltip"));
        
		
				
		
		GUI.Label (new Rect (10, 40, 100, 20),GUI.tooltip);
	}
	
		
	

}
