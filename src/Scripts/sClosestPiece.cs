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
        sClosestPiece _this = this;
        GameObject gameObject = null;
        gameObject = _this.FindClosestEnemy();
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(new CompilerGenerated.ClosestEnemyFinder(this.FindClosestEnemy), null) && gameObject != null && gameObject.name == "sPoliceRiotPiece2")
        {
            MonoBehaviour.print("Riot!");
        }
    }

	public GameObject FindClosestEnemy()
	{
		GameObject[] array = GameObject.FindGameObjectsWithTag("RiotPolice") as GameObject[];
		float single = float.PositiveInfinity;
		Vector3 vector3 = this.transform.position;
		GameObject gameObject = null;
		foreach (GameObject _transform_position in array)
		{
			Vector3 vector31 = _transform_position.transform.position - vector3;
			float single1 = vector31.sqrMagnitude;
			if (single1 < single)
			{
				gameObject = _transform_position;
				single = single1;
			}
		}
		return gameObject;
	}

	public void Main()
	{
	}
}
