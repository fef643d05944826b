/*
 * For the first 10 seconds, moves this object along its local y axis at fspeed units per second.
 * sClosestPiece1.camClick slows it, and a camClick of exactly 10 stops it and turns it toward
 * target, with worldUp as up.
 */
using System;
using UnityEngine;

[Serializable]
public class sPoliceForward1 : MonoBehaviour
{
	public Transform target;

	public Vector3 worldUp;

	public Vector3 worldUp2;

	public Vector3 direction;

	/// <summary>
	/// Static, so all instances share one speed, and the first instance to see camClick at 10
	/// resets camClick for the rest.
	/// </summary>
	public static int fspeed = 2;

	public sPoliceForward1()
	{
	}

	public void Update()
	{
		if (sPoliceForward1.fspeed >= 0 && sPoliceForward1.fspeed <= 10)
		{
			// Integer division: a camClick of 10 turns fspeed 2 into 1 here, before the block
			// below sets it to 0.
			sPoliceForward1.fspeed = checked(sPoliceForward1.fspeed - sClosestPiece1.camClick / 10);
		}
		if (sClosestPiece1.camClick == 10)
		{
			sPoliceForward1.fspeed = 0;
			sClosestPiece1.camClick = 0;
			this.transform.LookAt(this.target, this.worldUp);
		}
		if (Time.time <= 10f)
		{
			this.transform.Translate(0f, Time.deltaTime * sPoliceForward1.fspeed, 0f);
		}
	}

	public void Main()
	{
	}
}
