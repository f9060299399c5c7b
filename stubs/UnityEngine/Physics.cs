// Stand-in for UnityEngine (host engine): colliders (their world box, and a ray test against it) and a
// character controller that moves through everything but lands on the top of a box collider below it.
using System.Linq;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		internal virtual Bounds LocalBox => new Bounds(Vector3.zero, Vector3.zero);

		// The world axis-aligned box around the collider's local box.
		public Bounds bounds
		{
			get
			{
				Bounds b = LocalBox;
				Vector3 lo = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue), hi = -lo;
				for (int i = 0; i < 8; i++)
				{
					Vector3 p = transform.TransformPoint(b.center + Vector3.Scale(b.extents, new Vector3((i & 1) * 2 - 1, (i & 2) - 1, (i & 4) / 2 - 1)));
					lo = Vector3.Min(lo, p); hi = Vector3.Max(hi, p);
				}
				return new Bounds((lo + hi) * 0.5f, hi - lo);
			}
		}

		// Hits the collider's world box (slab test).
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default;
			Bounds b = bounds;
			float near = 0, far = maxDistance;
			int axis = -1;
			for (int i = 0; i < 3; i++)
			{
				float o = ray.origin[i], d = ray.direction[i];
				if (Mathf.Abs(d) < 1e-8f) { if (o < b.min[i] || o > b.max[i]) return false; continue; }
				float t0 = (b.min[i] - o) / d, t1 = (b.max[i] - o) / d;
				if (t0 > t1) (t0, t1) = (t1, t0);
				if (t0 > near) { near = t0; axis = i; }
				far = System.Math.Min(far, t1);
				if (near > far) return false;
			}
			Vector3 n = Vector3.zero;
			if (axis >= 0) n[axis] = ray.direction[axis] > 0 ? -1 : 1;
			hitInfo = new RaycastHit { point = ray.origin + ray.direction * near, normal = n, distance = near };
			return true;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		internal override Bounds LocalBox => new Bounds(center, size);
	}

	public class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		internal override Bounds LocalBox => new Bounds(center, Vector3.one * radius * 2);
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public int direction { get; set; } = 1;
		internal override Bounds LocalBox { get { Vector3 s = Vector3.one * radius * 2; s[direction] = Mathf.Max(height, radius * 2); return new Bounds(center, s); } }
	}

	public class MeshCollider : Collider { }

	public enum CollisionFlags { None = 0, Below = 4 }

	public class CharacterController : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public float slopeLimit { get; set; } = 45f;
		public float stepOffset { get; set; } = 0.3f;
		public bool isGrounded { get; private set; }
		internal override Bounds LocalBox => new Bounds(center, new Vector3(radius * 2, Mathf.Max(height, radius * 2), radius * 2));
		// A move down that would take the capsule's foot through the top of an enabled box under it
		// (one no higher than stepOffset above the foot) stops on that top, and then it is grounded.
		public CollisionFlags Move(Vector3 motion)
		{
			Vector3 pos = transform.position + motion;
			isGrounded = false;
			if (enabled && motion.y <= 0)
			{
				float foot = center.y - height * 0.5f, from = transform.position.y + foot + stepOffset, to = pos.y + foot;
				foreach (GameObject g in GameObject.s_All)
				{
					if (g == gameObject || !g.activeInHierarchy) continue;
					foreach (BoxCollider box in g.m_Components.OfType<BoxCollider>())
					{
						Bounds b = box.bounds;
						if (!box.enabled || b.max.y > from || b.max.y < to || pos.x < b.min.x || pos.x > b.max.x || pos.z < b.min.z || pos.z > b.max.z) continue;
						to = b.max.y;
						isGrounded = true;
					}
				}
				if (isGrounded) pos.y = to - foot;
			}
			transform.position = pos;
			return isGrounded ? CollisionFlags.Below : CollisionFlags.None;
		}
	}

	// What a collision during CharacterController.Move reports; this stand-in has no collisions.
	public class ControllerColliderHit
	{
		public Collider collider { get; }
		public GameObject gameObject => collider?.gameObject;
		public Transform transform => collider?.transform;
		public float moveLength { get; }
	}

	public struct RaycastHit
	{
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
	}
}
