/*
 * Each frame, picks this object's texture and JournalPiece1 flag from renderer visibility and
 * sClosestPiece1.PhotoJournalistPiece1. Visible with that value at 1 gives anotherTexture3 and
 * flag 0. Visible with any other value gives anotherTexture4 and flag 1. Hidden with any value but
 * 1 gives anotherTexture4 and flag 0.
 */
using System;
using UnityEngine;

[Serializable]
public class sPhotoJournalistPiece1_high : MonoBehaviour
{
	public Texture2D anotherTexture3;

	public Texture2D anotherTexture4;

	public static int JournalPiece1;

	public sPhotoJournalistPiece1_high()
	{
	}

	/// <summary>
	/// The three conditions exclude one another, and a hidden renderer with the value at 1 changes
	/// nothing.
	/// </summary>
	public void Update()
	{
        if (this.renderer.isVisible && sClosestPiece1.PhotoJournalistPiece1 == 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture3;
            sPhotoJournalistPiece1_high.JournalPiece1 = 0;
        }
        if (this.renderer.isVisible && sClosestPiece1.PhotoJournalistPiece1 != 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture4;
            sPhotoJournalistPiece1_high.JournalPiece1 = 1;
        }
        if (!this.renderer.isVisible && sClosestPiece1.PhotoJournalistPiece1 != 1)
        {
            this.renderer.material.mainTexture = this.anotherTexture4;
            sPhotoJournalistPiece1_high.JournalPiece1 = 0;
        }
    }

	public void Main()
	{
	}
}
