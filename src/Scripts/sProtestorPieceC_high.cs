/*
 * Each frame, picks this object's texture and ProtestorC flag from visibility,
 * sClosestPiece1.ProtestorPieceC and RayCastSun8.hitStatusC. Visible with that value at 1 gives
 * anotherTexture3 and flag 0. Hidden with any other value clears the flag but keeps the current
 * texture.
 */
using System;
using UnityEngine;

[Serializable]
public class sProtestorPieceC_high : MonoBehaviour
{
	public Texture2D anotherTexture3;

	public Texture2D anotherTexture4;

	public static int ProtestorC;

	public sProtestorPieceC_high()
	{
	}

	public void Update()
	{
        if (this.renderer.isVisible && sClosestPiece1.ProtestorPieceC == 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture3;
            sProtestorPieceC_high.ProtestorC = 0;
        }
        // This runs after the first branch, so a visible object with hitStatusC at 1 ends with
        // anotherTexture4 and flag 1.
        if (this.renderer.isVisible && RayCastSun8.hitStatusC == 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture4;
            sProtestorPieceC_high.ProtestorC = 1;
            MonoBehaviour.print("Protestor C  VVVisible AND Highlighted");
        }
        if (!this.renderer.isVisible && sClosestPiece1.ProtestorPieceC != 1)
        {
            sProtestorPieceC_high.ProtestorC = 0;
            MonoBehaviour.print("Protestor C  Invisible but Highlighted");
        }
    }

	public void Main()
	{
	}
}
