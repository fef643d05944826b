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
			float single = Time.deltaTime * 1f;
			this.transform.Translate(0f, single, 0f);
		}
	}

	public void Main()
	{
	}
}
