/*
 * Slides this object along its local -x axis at one unit per second while game time is at most 25
 * seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class sMovePiece1Left : MonoBehaviour
{
	public sMovePiece1Left()
	{
	}

	public void Update()
	{
		if (Time.time <= 25f)
		{
			this.transform.Translate(Time.deltaTime * -1f, 0f, 0f);
		}
	}

	public void Main()
	{
	}
}
