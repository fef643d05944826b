// Stand-in for FPSWalker, Unity's standard first-person walker script: only the
// members WaterSwim sets, with the standard script's values.
using UnityEngine;

public class FPSWalker : MonoBehaviour
{
	public float gravity = 20;

	public float jumpSpeed = 8;
}
