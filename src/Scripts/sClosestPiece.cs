/*
 * Each frame, finds the RiotPolice-tagged object nearest to this one and prints a message when
 * that object is named sPoliceRiotPiece2.
 */
using System;
using UnityEngine;

[Serializable]
public class sClosestPiece : MonoBehaviour
{
	public sClosestPiece()
	{
	}

	public void Update()
	{
        GameObject closest = this.FindClosestEnemy();
        // closest is null when nothing carries the RiotPolice tag, and that test guards the name
        // read.
        if (new CompilerGenerated.ClosestEnemyFinder(this.FindClosestEnemy) != null && closest != null && closest.name == "sPoliceRiotPiece2")
        {
            MonoBehaviour.print("Riot!");
        }
    }

	/// <summary>
	/// Squared distances rank objects in the same order as real distances, so no square root is
	/// needed; returns null when no object has the tag.
	/// </summary>
	public GameObject FindClosestEnemy()
	{
		GameObject[] pieces = GameObject.FindGameObjectsWithTag("RiotPolice");
		float distance = float.PositiveInfinity;
		Vector3 position = this.transform.position;
		GameObject closest = null;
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
	}
}
