/*
 * Each frame, picks this object's texture and ProtestorD flag from visibility,
 * sClosestPiece1.ProtestorPieceD and RayCastSun8.hitStatusD. Visible with that value at 1 gives
 * anotherTexture3 and flag 0. Hidden with any other value gives anotherTexture4 and flag 0.
 */
using System;
using UnityEngine;

[Serializable]
public class sProtestorPieceD_high : MonoBehaviour
{
	public Texture2D anotherTexture3;

	public Texture2D anotherTexture4;

	public static int ProtestorD;

	public sProtestorPieceD_high()
	{
	}

	public void Update()
	{
        if (this.renderer.isVisible && sClosestPiece1.ProtestorPieceD == 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture3;
            sProtestorPieceD_high.ProtestorD = 0;
        }
        // This runs after the first branch, so a visible object with hitStatusD at 1 ends with
        // anotherTexture4 and flag 1. Visible with neither condition leaves both unchanged.
        if (this.renderer.isVisible && RayCastSun8.hitStatusD == 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture4;
            sProtestorPieceD_high.ProtestorD = 1;
            MonoBehaviour.print("Protestor D  VVVisible AND Highlighted");
        }
        if (!this.renderer.isVisible && sClosestPiece1.ProtestorPieceD != 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture4;
            sProtestorPieceD_high.ProtestorD = 0;
            MonoBehaviour.print("Protestor D  Invisible but Highlighted");
        }
    }

	public void Main()
	{
	}
}
