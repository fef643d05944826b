/*
 * Slides this object along its local +y axis at one unit per second while game time is at most 25
 * seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class smovepiece3 : MonoBehaviour
{
	public smovepiece3()
	{
	}

	public void Update()
	{
		if (Time.time <= 25f)
		{
			this.transform.Translate(0f, Time.deltaTime * 1f, 0f);
		}
	}

	public void Main()
	{
	}
}
