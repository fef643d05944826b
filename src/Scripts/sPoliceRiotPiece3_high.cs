/*
 * Each frame, picks this object's texture and RiotPiece3 flag from visibility,
 * sClosestPiece1.PoliceRiotPiece3 and RayCastSun8.hitStatus3. Visible with that value at 1 gives
 * anotherTexture3 and flag 0. Hidden with any other value gives anotherTexture4 and flag 0.
 */
using System;
using UnityEngine;

[Serializable]
public class sPoliceRiotPiece3_high : MonoBehaviour
{
	public Texture2D anotherTexture3;

	public Texture2D anotherTexture4;

	public static int RiotPiece3;

	public sPoliceRiotPiece3_high()
	{
	}

	public void Update()
	{
        if (this.renderer.isVisible && sClosestPiece1.PoliceRiotPiece3 == 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture3;
            sPoliceRiotPiece3_high.RiotPiece3 = 0;
        }
        // This runs after the first branch, so a visible object with hitStatus3 at 1 ends with
        // anotherTexture4 and flag 1. Visible with neither condition leaves both unchanged.
        if (this.renderer.isVisible && RayCastSun8.hitStatus3 == 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture4;
            sPoliceRiotPiece3_high.RiotPiece3 = 1;
            MonoBehaviour.print("Police 3  VVVisible AND Highlighted");
        }
        if (!this.renderer.isVisible && sClosestPiece1.PoliceRiotPiece3 != 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture4;
            sPoliceRiotPiece3_high.RiotPiece3 = 0;
            MonoBehaviour.print("Police 3  Invisible but Highlighted");
        }
    }

	public void Main()
	{
	}
}
