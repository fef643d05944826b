/*
 * Declares a delegate type that takes no arguments and returns a GameObject.
 */
using UnityEngine;

namespace CompilerGenerated
{
	public delegate GameObject ClosestEnemyFinder();
}
