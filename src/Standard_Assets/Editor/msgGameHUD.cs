/*
 * Draws two GUI windows, "Unique" and "Poetic", each showing one texture picked from an array by a
 * counter field.
 */
using UnityEngine;

[System.Serializable]
public class msgGameHUD : MonoBehaviour {

	/// <summary>
	/// Index into Power for the "Poetic" window; it must stay between 0 and Power.Length - 1, or
	/// the window draw throws.
	/// </summary>
	public int poeticCount=0;
	/// <summary>
	/// Index into Power2 for the "Unique" window, with the same range rule.
	/// </summary>
	public int uniqueCount=0;
	public Texture2D[] test;
	
	public Rect windowRect1 = new Rect(1520, 823, 700, 700);

		
	public Rect windowRect4 = new Rect(1720, 300, 100, 420);
	public Rect windowRect5 = new Rect(1820, 300, 100, 420);	
	public Rect windowRect6 = new Rect(1720, 100, 200, 200);

	public float nativeHorizontalResolution =1920f;
	public float nativeVerticalResolution =1200f;
	
	 public int BatteryInt=000;
	 public Texture2D[] Battery;
	
	 public int PowerInt=000;
	 public Texture2D[] Power;
	 public Texture2D[] Power2;
	 
	 
	 
	void OnGUI() {
	
	// Window IDs 4 and 5 must differ so that the two windows are tracked separately.
	windowRect4 = GUI.Window(4, windowRect4, WindowFunction4, "Unique");
	windowRect5 = GUI.Window(5, windowRect5, WindowFunction5, "Poetic");
	
	
}

	
	void WindowFunction5(int windowID) {
		GUI.Label(new Rect(0, 20,100,400), Power[poeticCount]);
	}
	
	void WindowFunction4(int windowID) {
		GUI.Label(new Rect(0, 20,100,400), Power2[uniqueCount]);
	}
	
	void Update () {
		
	
		
	}

}
