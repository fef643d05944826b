/*
 * Slides this object along its local +z axis at one unit per second while game time is at most 25
 * seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class sMovePiece2Right : MonoBehaviour
{
	public sMovePiece2Right()
	{
	}

	public void Update()
	{
		if (Time.time <= 25f)
		{
			this.transform.Translate(0f, 0f, Time.deltaTime * 1f);
		}
	}

	public void Main()
	{
	}
}
