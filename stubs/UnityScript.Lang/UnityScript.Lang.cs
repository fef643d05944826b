// Stand-in for UnityScript.Lang, the UnityScript runtime: its growing Array.
using System.Collections;

namespace UnityScript.Lang
{
	public class Array : ArrayList
	{
	}
}
