// Stand-in for UnityEngine (host engine): colliders and a character controller without a physics world.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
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
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = default; return false; }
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

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }
	}

	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

	// Moves without collisions; never grounded.
	public class CharacterController : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public float slopeLimit { get; set; } = 45f;
		public float stepOffset { get; set; } = 0.3f;
		public bool isGrounded => false;
		internal override Bounds LocalBox => new Bounds(center, new Vector3(radius * 2, Mathf.Max(height, radius * 2), radius * 2));
		public Vector3 velocity { get; private set; }
		public CollisionFlags Move(Vector3 motion)
		{
			transform.position += motion;
			velocity = motion / Time.deltaTime;
			return CollisionFlags.None;
		}
		public bool SimpleMove(Vector3 speed) { Move(speed * Time.deltaTime); return false; }
	}

	public class ControllerColliderHit
	{
		public Collider collider { get; internal set; }
		public GameObject gameObject => collider?.gameObject;
		public Transform transform => collider?.transform;
		public float moveLength { get; internal set; }
		public Vector3 point { get; internal set; }
		public Vector3 normal { get; internal set; }
	}

	public struct RaycastHit
	{
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public Collider collider { get; set; }
		public Transform transform => collider?.transform;
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = default; return false; }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = default; return false; }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = default; return false; }
	}
}
