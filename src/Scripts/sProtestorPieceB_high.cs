/*
 * Each frame, picks this object's texture and ProtestorB flag from visibility,
 * sClosestPiece1.ProtestorPieceB and RayCastSun8.hitStatusB. Visible with that value at 1 gives
 * anotherTexture3 and flag 0. Hidden with any other value clears the flag but keeps the current
 * texture.
 */
using System;
using UnityEngine;

[Serializable]
public class sProtestorPieceB_high : MonoBehaviour
{
	public Texture2D anotherTexture3;

	public Texture2D anotherTexture4;

	public static int ProtestorB;

	public sProtestorPieceB_high()
	{
	}

	public void Update()
	{
        if (this.renderer.isVisible && sClosestPiece1.ProtestorPieceB == 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture3;
            sProtestorPieceB_high.ProtestorB = 0;
        }
        // This runs after the first branch, so a visible object with hitStatusB at 1 ends with
        // anotherTexture4 and flag 1.
        if (this.renderer.isVisible && RayCastSun8.hitStatusB == 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture4;
            sProtestorPieceB_high.ProtestorB = 1;
            MonoBehaviour.print("Protestor B  VVVisible AND Highlighted");
        }
        if (!this.renderer.isVisible && sClosestPiece1.ProtestorPieceB != 1)
        {
            sProtestorPieceB_high.ProtestorB = 0;
            MonoBehaviour.print("Protestor B  Invisible but Highlighted");
        }
    }

	public void Main()
	{
	}
}
