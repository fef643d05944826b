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
			float single = Time.deltaTime * 1f;
			this.transform.Translate(0f, single, 0f);
		}
	}

	public void Main()
	{
	}
}
