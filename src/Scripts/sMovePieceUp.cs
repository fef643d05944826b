/*
 * Slides this object along its local +y axis at one unit per second while game time is at most 20
 * seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class sMovePieceUp : MonoBehaviour
{
	public sMovePieceUp()
	{
	}

	public void Update()
	{
		if (Time.time <= 20f)
		{
			this.transform.Translate(0f, Time.deltaTime * 1f, 0f);
		}
	}

	public void Main()
	{
	}
}
