// Stand-in for Unity 3's physics queries: rays cast against the scene's box colliders.
using System;

namespace UnityEngine
{
	public struct Ray
	{
		public Vector3 origin, direction;

		/// <summary>
		/// This stub keeps the direction as given, while Unity's Ray normalizes it; Raycast's
		/// distances here are therefore counted in lengths of that direction.
		/// </summary>
		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Vector3 point;

		public float distance;

		public Collider collider;

		public Transform transform { get { return collider.transform; } }
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			return Raycast(ray, out hitInfo, float.PositiveInfinity);
		}

		// The nearest box the ray enters within the distance; a box around the ray's origin is not met.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default(RaycastHit);
			hitInfo.distance = distance;
			foreach (GameObject o in GameObject.scene.ToArray())
			{
				Collider box = o.GetComponent<Collider>();
				float enter;
				if (box != null && Enters(ray, box, out enter) && enter <= hitInfo.distance)
				{
					hitInfo.distance = enter;
					hitInfo.collider = box;
					hitInfo.point = ray.origin + ray.direction * enter;
				}
			}
			return hitInfo.collider != null;
		}

		static bool Enters(Ray ray, Collider box, out float enter)
		{
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z };
			float[] d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] lo = { box.min.x, box.min.y, box.min.z };
			float[] hi = { box.max.x, box.max.y, box.max.z };
			enter = float.NegativeInfinity;
			float leave = float.PositiveInfinity;
			for (int i = 0; i < 3; i++)
			{
				if (d[i] == 0)
				{
					if (o[i] < lo[i] || o[i] > hi[i])
					{
						return false;
					}
					continue;
				}
				float a = (lo[i] - o[i]) / d[i];
				float b = (hi[i] - o[i]) / d[i];
				enter = Math.Max(enter, Math.Min(a, b));
				leave = Math.Min(leave, Math.Max(a, b));
			}
			return enter >= 0 && enter <= leave;
		}

		internal static bool Overlap(Collider a, Collider b)
		{
			return a.min.x <= b.max.x && b.min.x <= a.max.x && a.min.y <= b.max.y && b.min.y <= a.max.y && a.min.z <= b.max.z && b.min.z <= a.max.z;
		}
	}
}
