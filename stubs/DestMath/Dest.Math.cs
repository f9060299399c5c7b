// Stand-in for Dest.Math (geometry library): boxes, rectangles, triangles and the box-box test, computed for real.
using UnityEngine;

namespace Dest.Math
{
	public struct Box3
	{
		public Vector3 Center, Axis0, Axis1, Axis2, Extents;
		public Box3(Vector3 center, Vector3 axis0, Vector3 axis1, Vector3 axis2, Vector3 extents)
		{
			Center = center; Axis0 = axis0; Axis1 = axis1; Axis2 = axis2; Extents = extents;
		}
	}

	public struct Rectangle3
	{
		public Vector3 Center, Axis0, Axis1;
		public Vector2 Extents;
		public Rectangle3(Vector3 center, Vector3 axis0, Vector3 axis1, Vector2 extents)
		{
			Center = center; Axis0 = axis0; Axis1 = axis1; Extents = extents;
		}
	}

	public struct Triangle3
	{
		public Vector3 V0, V1, V2;
		public Triangle3(Vector3 v0, Vector3 v1, Vector3 v2) { V0 = v0; V1 = v1; V2 = v2; }
	}

	public static class Intersection
	{
		// Separating-axis test of two oriented boxes: the 3 + 3 face normals and the 9 edge cross products.
		public static bool TestBox3Box3(ref Box3 box0, ref Box3 box1)
		{
			Vector3[] a = { box0.Axis0, box0.Axis1, box0.Axis2 }, b = { box1.Axis0, box1.Axis1, box1.Axis2 };
			Vector3 d = box1.Center - box0.Center;
			var axes = new System.Collections.Generic.List<Vector3>(a);
			axes.AddRange(b);
			foreach (Vector3 u in a)
				foreach (Vector3 v in b)
				{
					Vector3 c = Vector3.Cross(u, v);
					if (c.sqrMagnitude > 1e-8f) axes.Add(c);
				}
			foreach (Vector3 l in axes)
			{
				float r0 = 0, r1 = 0;
				for (int i = 0; i < 3; i++)
				{
					r0 += box0.Extents[i] * Mathf.Abs(Vector3.Dot(a[i], l));
					r1 += box1.Extents[i] * Mathf.Abs(Vector3.Dot(b[i], l));
				}
				if (Mathf.Abs(Vector3.Dot(d, l)) > r0 + r1) return false;
			}
			return true;
		}
	}
}
