/*
 * Each frame, picks this object's texture and RiotPiece1 flag from visibility,
 * sClosestPiece1.PoliceRiotPiece1 and RayCastSun8.hitStatus1. Visible with that value at 1 gives
 * anotherTexture3 and flag 0. Visible with any other value gives anotherTexture4 and flag 1.
 * Hidden with hitStatus1 at 1 gives anotherTexture4 and flag 0.
 */
using System;
using UnityEngine;

[Serializable]
public class sPoliceRiotPiece1_high : MonoBehaviour
{
	public Texture2D anotherTexture3;

	public Texture2D anotherTexture4;

	public static int RiotPiece1;

	public sPoliceRiotPiece1_high()
	{
	}

	/// <summary>
	/// The three branches exclude one another, so at most one runs per frame.
	/// </summary>
	public void Update()
	{
        if (this.renderer.isVisible && sClosestPiece1.PoliceRiotPiece1 == 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture3;
            sPoliceRiotPiece1_high.RiotPiece1 = 0;
        }
        if (!this.renderer.isVisible && RayCastSun8.hitStatus1 == 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture4;
            sPoliceRiotPiece1_high.RiotPiece1 = 0;
            MonoBehaviour.print("Police 1  Invisible but Highlighted");
        }
        if (this.renderer.isVisible && sClosestPiece1.PoliceRiotPiece1 != 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture4;
            sPoliceRiotPiece1_high.RiotPiece1 = 1;
            MonoBehaviour.print("Police 1  VVVisible AND Highlighted");
        }
    }

	public void Main()
	{
	}
}
