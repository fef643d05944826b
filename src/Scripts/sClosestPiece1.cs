/*
 * Each frame, finds which member of three tagged groups (RiotPolice, StudentProtestorY,
 * PhotoJournalist) lies nearest to this object and publishes the result as static per-piece flags.
 * The p-prefixed methods set the nearest named piece's flag to 2 and the rest of its group to 1.
 * The matching _high scripts read these flags to choose a texture. Main totals the police _high
 * scripts' RiotPiece flags into policeRiotPieceCount, and camClick is shared with sPoliceForward1.
 * Each p-method call needs at least one object with its group's tag, because reading the name of a
 * null nearest object throws.
 */
using System;
using UnityEngine;

[Serializable]
public class sClosestPiece1 : MonoBehaviour
{
	/// <summary>
	/// This field and the eleven below hold 2 while their piece is nearest in its group and 1
	/// otherwise, as the p-methods write them. They stay 0 until a p-method runs, and the _high
	/// scripts treat 0 like 2 because they test only for 1.
	/// </summary>
	public static int PoliceRiotPiece1;

	public static int PoliceRiotPiece2;

	public static int PoliceRiotPiece3;

	public static int PoliceRiotPiece4;

	public static int ProtestorPieceA;

	public static int ProtestorPieceB;

	public static int ProtestorPieceC;

	public static int ProtestorPieceD;

	public static int PhotoJournalistPiece1;

	public static int PhotoJournalistPiece2;

	public static int PhotoJournalistPiece3;

	public static int PhotoJournalistPiece4;

	/// <summary>
	/// Read by sPoliceForward1. Values from 10 to 19 take one from its fspeed through integer
	/// division, and a value of exactly 10 stops it and resets this field to 0.
	/// </summary>
	public static int camClick;

	/// <summary>
	/// Written only by Main.
	/// </summary>
	public static int policeRiotPieceCount;

	public sClosestPiece1()
	{
	}

	/// <summary>
	/// Updates the police, protestor and photojournalist flags in that order within one frame.
	/// </summary>
	public void Update()
	{
        this.FindClosestEnemy();
        this.pFindClosestEnemy();
        this.FindClosestEnemy2();
        this.pFindClosestEnemy2();
        this.FindClosestEnemy3();
        this.pFindClosestEnemy3();
    }

	/// <summary>
	/// Worked case: if the nearest RiotPolice object is sPoliceRiotPiece2, the first block sets
	/// Piece1 to 1 and the second sets Piece2 to 2 and the others to 1. The last two blocks only
	/// rewrite 1s, leaving 1,2,1,1. A nearest object with none of the four names leaves all four at
	/// 1.
	/// </summary>
	public void pFindClosestEnemy()
	{
        if (this.FindClosestEnemy().name == "sPoliceRiotPiece1")
        {
            sClosestPiece1.PoliceRiotPiece1 = 2;
            sClosestPiece1.PoliceRiotPiece2 = 1;
            sClosestPiece1.PoliceRiotPiece3 = 1;
            sClosestPiece1.PoliceRiotPiece4 = 1;
        }
        else if (this.FindClosestEnemy().name != "sPoliceRiotPiece1")
        {
            sClosestPiece1.PoliceRiotPiece1 = 1;
        }
        if (this.FindClosestEnemy().name == "sPoliceRiotPiece2")
        {
            sClosestPiece1.PoliceRiotPiece2 = 2;
            sClosestPiece1.PoliceRiotPiece1 = 1;
            sClosestPiece1.PoliceRiotPiece3 = 1;
            sClosestPiece1.PoliceRiotPiece4 = 1;
        }
        else if (this.FindClosestEnemy().name != "sPoliceRiotPiece2")
        {
            sClosestPiece1.PoliceRiotPiece2 = 1;
        }
        if (this.FindClosestEnemy().name == "sPoliceRiotPiece3")
        {
            sClosestPiece1.PoliceRiotPiece3 = 2;
            sClosestPiece1.PoliceRiotPiece1 = 1;
            sClosestPiece1.PoliceRiotPiece2 = 1;
            sClosestPiece1.PoliceRiotPiece4 = 1;
        }
        else if (this.FindClosestEnemy().name != "sPoliceRiotPiece3")
        {
            sClosestPiece1.PoliceRiotPiece3 = 1;
        }
        if (this.FindClosestEnemy().name == "sPoliceRiotPiece4")
        {
            sClosestPiece1.PoliceRiotPiece4 = 2;
            sClosestPiece1.PoliceRiotPiece1 = 1;
            sClosestPiece1.PoliceRiotPiece2 = 1;
            sClosestPiece1.PoliceRiotPiece3 = 1;
            // Returning here skips the final check, which can only be false after this match.
            return;
        }
        if (this.FindClosestEnemy().name != "sPoliceRiotPiece4")
        {
            sClosestPiece1.PoliceRiotPiece4 = 1;
        }
    }

	/// <summary>
	/// Same 2-and-1 scheme for the StudentProtestorY group, matching the names sProtestorPieceA to
	/// sProtestorPieceD.
	/// </summary>
	public void pFindClosestEnemy2()
	{
        if (this.FindClosestEnemy2().name == "sProtestorPieceA")
        {
            sClosestPiece1.ProtestorPieceA = 2;
            sClosestPiece1.ProtestorPieceB = 1;
            sClosestPiece1.ProtestorPieceC = 1;
            sClosestPiece1.ProtestorPieceD = 1;
        }
        else if (this.FindClosestEnemy2().name != "sProtestorPieceA")
        {
            sClosestPiece1.ProtestorPieceA = 1;
        }
        if (this.FindClosestEnemy2().name == "sProtestorPieceB")
        {
            sClosestPiece1.ProtestorPieceB = 2;
            sClosestPiece1.ProtestorPieceA = 1;
            sClosestPiece1.ProtestorPieceC = 1;
            sClosestPiece1.ProtestorPieceD = 1;
        }
        else if (this.FindClosestEnemy2().name != "sProtestorPieceB")
        {
            sClosestPiece1.ProtestorPieceB = 1;
        }
        if (this.FindClosestEnemy2().name == "sProtestorPieceC")
        {
            sClosestPiece1.ProtestorPieceC = 2;
            sClosestPiece1.ProtestorPieceA = 1;
            sClosestPiece1.ProtestorPieceB = 1;
            sClosestPiece1.ProtestorPieceD = 1;
        }
        else if (this.FindClosestEnemy2().name != "sProtestorPieceC")
        {
            sClosestPiece1.ProtestorPieceC = 1;
        }
        if (this.FindClosestEnemy2().name == "sProtestorPieceD")
        {
            sClosestPiece1.ProtestorPieceD = 2;
            sClosestPiece1.ProtestorPieceA = 1;
            sClosestPiece1.ProtestorPieceB = 1;
            sClosestPiece1.ProtestorPieceC = 1;
            return;
        }
        if (this.FindClosestEnemy2().name != "sProtestorPieceD")
        {
            sClosestPiece1.ProtestorPieceD = 1;
        }
    }

	/// <summary>
	/// Same scheme for the PhotoJournalist group, matching sPhotoJournalistPiece1 to
	/// sPhotoJournalistPiece4.
	/// </summary>
	public void pFindClosestEnemy3()
	{
        if (this.FindClosestEnemy3().name == "sPhotoJournalistPiece1")
        {
            sClosestPiece1.PhotoJournalistPiece1 = 2;
            sClosestPiece1.PhotoJournalistPiece2 = 1;
            sClosestPiece1.PhotoJournalistPiece3 = 1;
            sClosestPiece1.PhotoJournalistPiece4 = 1;
        }
        else if (this.FindClosestEnemy3().name != "sPhotoJournalistPiece1")
        {
            sClosestPiece1.PhotoJournalistPiece1 = 1;
        }
        if (this.FindClosestEnemy3().name == "sPhotoJournalistPiece2")
        {
            sClosestPiece1.PhotoJournalistPiece2 = 2;
            sClosestPiece1.PhotoJournalistPiece1 = 1;
            sClosestPiece1.PhotoJournalistPiece3 = 1;
            sClosestPiece1.PhotoJournalistPiece4 = 1;
        }
        else if (this.FindClosestEnemy3().name != "sPhotoJournalistPiece2")
        {
            sClosestPiece1.PhotoJournalistPiece2 = 1;
        }
        if (this.FindClosestEnemy3().name == "sPhotoJournalistPiece3")
        {
            sClosestPiece1.PhotoJournalistPiece3 = 2;
            sClosestPiece1.PhotoJournalistPiece1 = 1;
            sClosestPiece1.PhotoJournalistPiece2 = 1;
            sClosestPiece1.PhotoJournalistPiece4 = 1;
        }
        else if (this.FindClosestEnemy3().name != "sPhotoJournalistPiece3")
        {
            sClosestPiece1.PhotoJournalistPiece3 = 1;
        }
        if (this.FindClosestEnemy3().name == "sPhotoJournalistPiece4")
        {
            sClosestPiece1.PhotoJournalistPiece4 = 2;
            sClosestPiece1.PhotoJournalistPiece1 = 1;
            sClosestPiece1.PhotoJournalistPiece2 = 1;
            sClosestPiece1.PhotoJournalistPiece3 = 1;
            return;
        }
        if (this.FindClosestEnemy3().name != "sPhotoJournalistPiece4")
        {
            sClosestPiece1.PhotoJournalistPiece4 = 1;
        }
    }

	/// <summary>
	/// Linear scan over the PhotoJournalist tag that keeps the smallest squared distance. The
	/// strict less-than keeps the earlier object on a tie, and an empty tag list returns null.
	/// </summary>
	public GameObject FindClosestEnemy3()
	{
		GameObject[] pieces = GameObject.FindGameObjectsWithTag("PhotoJournalist");
		GameObject closest = null;
		// Starting at infinity lets any finite distance beat it, so the first object scanned
		// becomes the initial nearest.
		float distance = float.PositiveInfinity;
		Vector3 position = this.transform.position;
		foreach (GameObject piece in pieces)
		{
			Vector3 diff = piece.transform.position - position;
			float curDistance = diff.sqrMagnitude;
			if (curDistance < distance)
			{
				closest = piece;
				distance = curDistance;
			}
		}
		return closest;
	}

	/// <summary>
	/// Same scan as FindClosestEnemy3, over the StudentProtestorY tag.
	/// </summary>
	public GameObject FindClosestEnemy2()
	{
		GameObject[] pieces = GameObject.FindGameObjectsWithTag("StudentProtestorY");
		GameObject closest = null;
		float distance = float.PositiveInfinity;
		Vector3 position = this.transform.position;
		foreach (GameObject piece in pieces)
		{
			Vector3 diff = piece.transform.position - position;
			float curDistance = diff.sqrMagnitude;
			if (curDistance < distance)
			{
				closest = piece;
				distance = curDistance;
			}
		}
		return closest;
	}

	/// <summary>
	/// Same scan over the RiotPolice tag; every condition in pFindClosestEnemy calls it afresh.
	/// </summary>
	public GameObject FindClosestEnemy()
	{
		GameObject[] pieces = GameObject.FindGameObjectsWithTag("RiotPolice");
		GameObject closest = null;
		float distance = float.PositiveInfinity;
		Vector3 position = this.transform.position;
		foreach (GameObject piece in pieces)
		{
			Vector3 diff = piece.transform.position - position;
			float curDistance = diff.sqrMagnitude;
			if (curDistance < distance)
			{
				closest = piece;
				distance = curDistance;
			}
		}
		return closest;
	}

	public void Main()
	{
        // Each RiotPiece flag is set only to 0 or 1 by the police _high scripts, so the sum ranges
        // from 0 to 4; checked turns any overflow into an OverflowException.
        sClosestPiece1.policeRiotPieceCount = checked(sPoliceRiotPiece1_high.RiotPiece1 + sPoliceRiotPiece2_high.RiotPiece2 + sPoliceRiotPiece3_high.RiotPiece3 + sPoliceRiotPiece4_high.RiotPiece4);
    }
}
