using System;
using UnityEngine;

[Serializable]
public class sPoliceForward1 : MonoBehaviour
{
	public Transform target;

	public Vector3 worldUp;

	public Vector3 worldUp2;

	public Vector3 direction;

	public static int fspeed = 2;

	public sPoliceForward1()
	{
	}

	public void Update()
	{
		if (sPoliceForward1.fspeed >= 0 && sPoliceForward1.fspeed <= 10)
		{
			int stauses = sPoliceForward1.fspeed;
			int cameraClicks = sClosestPiece1.camClick;
			sPoliceForward1.fspeed = checked(stauses - cameraClicks / 10);
		}
		if (sClosestPiece1.camClick == 10)
		{
			sPoliceForward1.fspeed = 0;
			sClosestPiece1.camClick = 0;
			this.transform.LookAt(this.target, this.worldUp);
		}
		if (Time.time <= 10f)
		{
			float single = Time.deltaTime * (float)sPoliceForward1.fspeed;
			this.transform.Translate(0f, single, 0f);
		}
	}

	public void Main()
	{
	}
}
