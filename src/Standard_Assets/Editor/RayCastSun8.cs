/*
 * Casts a ray each frame from the centre of this object's camera and records which named piece it
 * hits in public static flags. The pieces form three groups of four: police riot pieces
 * (hitStatus1-4), protester pieces (hitStatusA-D) and photojournalist pieces (hitStatusW-Z). A hit
 * sets its group's flag to 1 and clears the other three, so at most one flag per group is 1. Flags
 * keep their values when the ray hits nothing or an unlisted object.
 */
using UnityEngine;

[System.Serializable]
public class RayCastSun8 : MonoBehaviour {

	public GameObject particle;
	/// <summary>
	/// Static, so every instance shares these values, and they persist across frames until another
	/// hit overwrites them.
	/// </summary>
	static public int hitStatus1=0;
	static public int hitStatus2=0;
	static public int hitStatus3=0;
	static public int hitStatus4=0;
	static public int hitStatusA=0;
	static public int hitStatusB=0;
	static public int hitStatusC=0;
	static public int hitStatusD=0;
	static public int hitStatusW=0;
	static public int hitStatusX=0;
	static public int hitStatusY=0;
	static public int hitStatusZ=0;
		
			
	void Update () 
	{
        // Viewport point (0.5, 0.5) is the centre of the camera on this GameObject, so the ray
        // follows the view direction.
        Ray ray = camera.ViewportPointToRay(new Vector3(.5f,.5f,0));
        RaycastHit hit = new RaycastHit();
        if (Physics.Raycast(ray, out hit))
        {	if (hit.transform.name == "sPoliceRiotPiece1" && sPoliceRiotPiece1_high.RiotPiece1==1)
			{
            	hitStatus1 = 1;
				hitStatus2 = 0;
				hitStatus3 = 0;
				hitStatus4 = 0;
				print ("I'm looking at " + hit.transform.name);
			}
			else if (hit.transform.name == "sProtestorPieceA")
			{
				hitStatusA = 1;
				hitStatusB = 0;
				hitStatusC = 0;
				hitStatusD = 0;
				print ("I'm looking at " + hit.transform.name);
			}
			   	
			// Each if/else-if pair tests a different name, and a transform has only one name, so
			// at most one block runs per frame.
			if (hit.transform.name == "sPoliceRiotPiece2")
			{
				hitStatus2 = 1;
				hitStatus3 = 0;
				hitStatus4 = 0;
				hitStatus1 = 0;
				print ("I'm looking at " + hit.transform.name);
			}
			else if (hit.transform.name == "sProtestorPieceB")
			{
				hitStatusB = 1;
				hitStatusA = 0;
				hitStatusC = 0;
				hitStatusD = 0;
				print ("I'm looking at " + hit.transform.name);
			}
				
        	if (hit.transform.name == "sPoliceRiotPiece3")
			{
				hitStatus3 = 1;
				hitStatus4 = 0;
				hitStatus1 = 0;
				hitStatus2 = 0;
				print ("I'm looking at " + hit.transform.name);
			}
			else if (hit.transform.name == "sProtestorPieceC")
			{
				hitStatusC = 1;
				hitStatusA = 0;
				hitStatusB = 0;
				hitStatusD = 0;
				print ("I'm looking at " + hit.transform.name);
			}
				
			if (hit.transform.name == "sPoliceRiotPiece4")
			{
				hitStatus4 = 1;
				hitStatus3 = 0;
				hitStatus1 = 0;
				hitStatus2 = 0;
				print ("I'm looking at " + hit.transform.name);
			}
			else if (hit.transform.name == "sProtestorPieceD")
			{
				hitStatusD = 1;
				hitStatusA = 0;
				hitStatusB = 0;
				hitStatusC = 0;
				print  ("I'm looking at " + hit.transform.name);
			}
			
			if (hit.transform.name == "sPhotoJournalistPiece1")
			{
				hitStatusW = 1;
				hitStatusZ = 0;
				hitStatusX = 0;
				hitStatusY = 0;
				print  ("I'm looking at " + hit.transform.name);
			}
			else if (hit.transform.name == "sPhotoJournalistPiece2")
			{
				hitStatusY = 1;
				hitStatusW = 0;
				hitStatusX = 0;
				hitStatusZ = 0;
				print  ("I'm looking at " + hit.transform.name);
			}
			
			if (hit.transform.name == "sPhotoJournalistPiece3")
			{
				hitStatusZ = 1;
				hitStatusY = 0;
				hitStatusW = 0;
				hitStatusX = 0;
				print  ("I'm looking at " + hit.transform.name);
			}
			else if (hit.transform.name == "sPhotoJournalistPiece4")
			{
				hitStatusX = 1;
				hitStatusW = 0;
				hitStatusZ = 0;
				hitStatusY = 0;
				print  ("I'm looking at " + hit.transform.name);
			}
			
		}
	}
}
