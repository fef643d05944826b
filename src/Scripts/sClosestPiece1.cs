using System;
using UnityEngine;

[Serializable]
public class sClosestPiece1 : MonoBehaviour
{
	public static int PoliceRiotPiece1;

	public static int PoliceRiotPiece2;

	public static int PoliceRiotPiece3;

	public static int PoliceRiotPiece4;

	public static int ProtestorPieceA;

	public static int ProtestorPieceB;

	public static int ProtestorPieceC;

	public static int ProtestorPieceD;

	public static int PhotoJournalistPiece1;

	public static int PhotoJournalistPiece2;

	public static int PhotoJournalistPiece3;

	public static int PhotoJournalistPiece4;

	public static int camClick;

	public static int policeRiotPieceCount;

	public sClosestPiece1()
	{
	}

	public void Update()
	{
        sClosestPiece1 _this = this;
        _this.FindClosestEnemy();
        _this.pFindClosestEnemy();
        _this.FindClosestEnemy2();
        _this.pFindClosestEnemy2();
        _this.FindClosestEnemy3();
        _this.pFindClosestEnemy3();
    }

	public void pFindClosestEnemy()
	{
        sClosestPiece1 _this = this;
        if (_this.FindClosestEnemy().name == "sPoliceRiotPiece1")
        {
            sClosestPiece1.PoliceRiotPiece1 = 2;
            sClosestPiece1.PoliceRiotPiece2 = 1;
            sClosestPiece1.PoliceRiotPiece3 = 1;
            sClosestPiece1.PoliceRiotPiece4 = 1;
        }
        else if (_this.FindClosestEnemy().name != "sPoliceRiotPiece1")
        {
            sClosestPiece1.PoliceRiotPiece1 = 1;
        }
        if (_this.FindClosestEnemy().name == "sPoliceRiotPiece2")
        {
            sClosestPiece1.PoliceRiotPiece2 = 2;
            sClosestPiece1.PoliceRiotPiece1 = 1;
            sClosestPiece1.PoliceRiotPiece3 = 1;
            sClosestPiece1.PoliceRiotPiece4 = 1;
        }
        else if (_this.FindClosestEnemy().name != "sPoliceRiotPiece2")
        {
            sClosestPiece1.PoliceRiotPiece2 = 1;
        }
        if (_this.FindClosestEnemy().name == "sPoliceRiotPiece3")
        {
            sClosestPiece1.PoliceRiotPiece3 = 2;
            sClosestPiece1.PoliceRiotPiece1 = 1;
            sClosestPiece1.PoliceRiotPiece2 = 1;
            sClosestPiece1.PoliceRiotPiece4 = 1;
        }
        else if (_this.FindClosestEnemy().name != "sPoliceRiotPiece3")
        {
            sClosestPiece1.PoliceRiotPiece3 = 1;
        }
        if (_this.FindClosestEnemy().name == "sPoliceRiotPiece4")
        {
            sClosestPiece1.PoliceRiotPiece4 = 2;
            sClosestPiece1.PoliceRiotPiece1 = 1;
            sClosestPiece1.PoliceRiotPiece2 = 1;
            sClosestPiece1.PoliceRiotPiece3 = 1;
            return;
        }
        if (_this.FindClosestEnemy().name != "sPoliceRiotPiece4")
        {
            sClosestPiece1.PoliceRiotPiece4 = 1;
        }
    }

	public void pFindClosestEnemy2()
	{
        sClosestPiece1 _this = this;
        if (_this.FindClosestEnemy2().name == "sProtestorPieceA")
        {
            sClosestPiece1.ProtestorPieceA = 2;
            sClosestPiece1.ProtestorPieceB = 1;
            sClosestPiece1.ProtestorPieceC = 1;
            sClosestPiece1.ProtestorPieceD = 1;
        }
        else if (_this.FindClosestEnemy2().name != "sProtestorPieceA")
        {
            sClosestPiece1.ProtestorPieceA = 1;
        }
        if (_this.FindClosestEnemy2().name == "sProtestorPieceB")
        {
            sClosestPiece1.ProtestorPieceB = 2;
            sClosestPiece1.ProtestorPieceA = 1;
            sClosestPiece1.ProtestorPieceC = 1;
            sClosestPiece1.ProtestorPieceD = 1;
        }
        else if (_this.FindClosestEnemy2().name != "sProtestorPieceB")
        {
            sClosestPiece1.ProtestorPieceB = 1;
        }
        if (_this.FindClosestEnemy2().name == "sProtestorPieceC")
        {
            sClosestPiece1.ProtestorPieceC = 2;
            sClosestPiece1.ProtestorPieceA = 1;
            sClosestPiece1.ProtestorPieceB = 1;
            sClosestPiece1.ProtestorPieceD = 1;
        }
        else if (_this.FindClosestEnemy2().name != "sProtestorPieceC")
        {
            sClosestPiece1.ProtestorPieceC = 1;
        }
        if (_this.FindClosestEnemy2().name == "sProtestorPieceD")
        {
            sClosestPiece1.ProtestorPieceD = 2;
            sClosestPiece1.ProtestorPieceA = 1;
            sClosestPiece1.ProtestorPieceB = 1;
            sClosestPiece1.ProtestorPieceC = 1;
            return;
        }
        if (_this.FindClosestEnemy2().name != "sProtestorPieceD")
        {
            sClosestPiece1.ProtestorPieceD = 1;
        }
    }

	public void pFindClosestEnemy3()
	{
        sClosestPiece1 _this = this;
        if (_this.FindClosestEnemy3().name == "sPhotoJournalistPiece1")
        {
            sClosestPiece1.PhotoJournalistPiece1 = 2;
            sClosestPiece1.PhotoJournalistPiece2 = 1;
            sClosestPiece1.PhotoJournalistPiece3 = 1;
            sClosestPiece1.PhotoJournalistPiece4 = 1;
        }
        else if (_this.FindClosestEnemy3().name != "sPhotoJournalistPiece1")
        {
            sClosestPiece1.PhotoJournalistPiece1 = 1;
        }
        if (_this.FindClosestEnemy3().name == "sPhotoJournalistPiece2")
        {
            sClosestPiece1.PhotoJournalistPiece2 = 2;
            sClosestPiece1.PhotoJournalistPiece1 = 1;
            sClosestPiece1.PhotoJournalistPiece3 = 1;
            sClosestPiece1.PhotoJournalistPiece4 = 1;
        }
        else if (_this.FindClosestEnemy3().name != "sPhotoJournalistPiece2")
        {
            sClosestPiece1.PhotoJournalistPiece2 = 1;
        }
        if (_this.FindClosestEnemy3().name == "sPhotoJournalistPiece3")
        {
            sClosestPiece1.PhotoJournalistPiece3 = 2;
            sClosestPiece1.PhotoJournalistPiece1 = 1;
            sClosestPiece1.PhotoJournalistPiece2 = 1;
            sClosestPiece1.PhotoJournalistPiece4 = 1;
        }
        else if (_this.FindClosestEnemy3().name != "sPhotoJournalistPiece3")
        {
            sClosestPiece1.PhotoJournalistPiece3 = 1;
        }
        if (_this.FindClosestEnemy3().name == "sPhotoJournalistPiece4")
        {
            sClosestPiece1.PhotoJournalistPiece4 = 2;
            sClosestPiece1.PhotoJournalistPiece1 = 1;
            sClosestPiece1.PhotoJournalistPiece2 = 1;
            sClosestPiece1.PhotoJournalistPiece3 = 1;
            return;
        }
        if (_this.FindClosestEnemy3().name != "sPhotoJournalistPiece4")
        {
            sClosestPiece1.PhotoJournalistPiece4 = 1;
        }
    }

	public GameObject FindClosestEnemy3()
	{
		GameObject[] gameObjectArray = null;
		gameObjectArray = GameObject.FindGameObjectsWithTag("PhotoJournalist") as GameObject[];
		GameObject gameObject = null;
		float single = float.PositiveInfinity;
		Vector3 vector3 = this.transform.position;
		foreach (GameObject _this_transform_position in gameObjectArray)
		{
			Vector3 vector31 = _this_transform_position.transform.position - vector3;
			float single1 = vector31.sqrMagnitude;
			if (single1 < single)
			{
				gameObject = _this_transform_position;
				single = single1;
			}
		}
		return gameObject;
	}

	public GameObject FindClosestEnemy2()
	{
		GameObject[] gameObjectArray = null;
		gameObjectArray = GameObject.FindGameObjectsWithTag("StudentProtestorY") as GameObject[];
		GameObject gameObject = null;
		float single = float.PositiveInfinity;
		Vector3 vector3 = this.transform.position;
		foreach (GameObject _this_transform_position in gameObjectArray)
		{
			Vector3 vector31 = _this_transform_position.transform.position - vector3;
			float single1 = vector31.sqrMagnitude;
			if (single1 < single)
			{
				gameObject = _this_transform_position;
				single = single1;
			}
		}
		return gameObject;
	}

	public GameObject FindClosestEnemy()
	{
		GameObject[] gameObjectArray = null;
		gameObjectArray = GameObject.FindGameObjectsWithTag("RiotPolice") as GameObject[];
		GameObject gameObject = null;
		float single = float.PositiveInfinity;
		Vector3 vector3 = this.transform.position;
		foreach (GameObject _this_transform_position in gameObjectArray)
		{
			Vector3 vector31 = _this_transform_position.transform.position - vector3;
			float single1 = vector31.sqrMagnitude;
			if (single1 < single)
			{
				gameObject = _this_transform_position;
				single = single1;
			}
		}
		return gameObject;
	}

	public void Main()
	{
        sClosestPiece1 ss = this;
        GameObject gameObject = ss.FindClosestEnemy();
        sClosestPiece1.policeRiotPieceCount = checked(sPoliceRiotPiece1_high.RiotPiece1 + sPoliceRiotPiece2_high.RiotPiece2 + sPoliceRiotPiece3_high.RiotPiece3 + sPoliceRiotPiece4_high.RiotPiece4);
    }
}
