/*
 * Each frame, picks this object's texture and ProtestorA flag from visibility,
 * sClosestPiece1.ProtestorPieceA and RayCastSun8.hitStatusA. Visible with that value at 1 gives
 * anotherTexture3 and flag 0. Hidden with any other value clears the flag but keeps the current
 * texture.
 */
using System;
using UnityEngine;

[Serializable]
public class sProtestorPieceA_high : MonoBehaviour
{
	public Texture2D anotherTexture3;

	public Texture2D anotherTexture4;

	public static int ProtestorA;

	public sProtestorPieceA_high()
	{
	}

	public void Update()
	{
        if (this.renderer.isVisible && sClosestPiece1.ProtestorPieceA == 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture3;
            sProtestorPieceA_high.ProtestorA = 0;
        }
        // This runs after the first branch, so a visible object with hitStatusA at 1 ends with
        // anotherTexture4 and flag 1.
        if (this.renderer.isVisible && RayCastSun8.hitStatusA == 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture4;
            sProtestorPieceA_high.ProtestorA = 1;
            MonoBehaviour.print("Protestor A  VVVisible AND Highlighted");
        }
        if (!this.renderer.isVisible && sClosestPiece1.ProtestorPieceA != 1)
        {
            sProtestorPieceA_high.ProtestorA = 0;
            MonoBehaviour.print("Protestor A  Invisible but Highlighted");
        }
    }

	public void Main()
	{
	}
}
