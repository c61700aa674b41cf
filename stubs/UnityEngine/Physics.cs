// Stand-in for the Unity engine's physics types (UnityEngine.Rigidbody, joints, ConstantForce, colliders, Collision, Physics, LayerMask, …): not the engine; written for this project's build. No simulation: components hold their values; Physics tests rays and spheres against colliders' world boxes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }
	public enum JointDriveMode { None = 0, Position = 1, Velocity = 2, PositionAndVelocity = 3 }

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public float mass { get; set; } = 1f;
		public float drag { get; set; }
		public float angularDrag { get; set; } = 0.05f;
		public bool useGravity { get; set; } = true;
		public float maxAngularVelocity { get; set; } = 7f;
		public Vector3 position { get { return transform.position; } set { transform.position = value; } }
		public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
		public bool sleeping { get; private set; }
		/// <summary>
		/// Every force, torque and explosion call is empty here, so velocity and position change
		/// only when set. Unity's Rigidbody applies them during its physics step.
		/// </summary>
		public void AddForce(Vector3 force) { }
		public void AddForce(Vector3 force, ForceMode mode) { }
		public void AddForce(float x, float y, float z) { }
		public void AddRelativeForce(Vector3 force) { }
		public void AddRelativeForce(Vector3 force, ForceMode mode) { }
		public void AddTorque(Vector3 torque) { }
		public void AddTorque(Vector3 torque, ForceMode mode) { }
		public void AddExplosionForce(float force, Vector3 position, float radius) { }
		public void AddExplosionForce(float force, Vector3 position, float radius, float upwardsModifier) { }
		public void WakeUp() { sleeping = false; }
	}

	public struct JointDrive
	{
		public float positionSpring { get; set; }
		public float positionDamper { get; set; }
		public float maximumForce { get; set; }
		public JointDriveMode mode { get; set; }
	}
	public struct SoftJointLimit
	{
		public float limit { get; set; }
		public float bounciness { get; set; }
	}

	public class Joint : Component
	{
		public Rigidbody connectedBody { get; set; }
		public Vector3 anchor { get; set; }
		public Vector3 connectedAnchor { get; set; }
		public Vector3 axis { get; set; } = Vector3.right;
		public bool autoConfigureConnectedAnchor { get; set; } = true;
		public float breakForce { get; set; } = float.PositiveInfinity;
		public bool enableCollision { get; set; }
	}
	public class FixedJoint : Joint { }
	public class SpringJoint : Joint
	{
		public float spring { get; set; } = 10f;
		public float damper { get; set; } = 0.2f;
		public float maxDistance { get; set; }
	}
	public class ConfigurableJoint : Joint
	{
		public JointDrive angularXDrive { get; set; }
		public Vector3 targetAngularVelocity { get; set; }
		public Vector3 targetVelocity { get; set; }
		public Vector3 targetPosition { get; set; }
		public Quaternion targetRotation { get; set; } = Quaternion.identity;
		public SoftJointLimit lowAngularXLimit { get; set; }
		public SoftJointLimit highAngularXLimit { get; set; }
	}

	public class ConstantForce : Behaviour
	{
		public Vector3 force { get; set; }
		public Vector3 relativeForce { get; set; }
		public Vector3 torque { get; set; }
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		public Rigidbody attachedRigidbody { get { return (Rigidbody)m_gameObject.GetComponentInParent(typeof(Rigidbody)); } }
		internal virtual Bounds localBox() { return new Bounds(Vector3.zero, Vector3.one); }
		public Bounds bounds
		{
			get
			{
				Transform t = transform;
				Bounds l = localBox();
				Vector3 s = t.lossyScale;
				// Rotation is left out: the local box is scaled and moved but not turned. So a
				// 1×4×1 box rotated 90° about z still has bounds of size 1×4×1 here, where Unity's
				// bounds would be 4×1×1.
				Vector3 size = Vector3.Scale(l.size, new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z)));
				return new Bounds(t.TransformPoint(l.center), size);
			}
		}
	}
	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		internal override Bounds localBox() { return new Bounds(center, size); }
	}
	public class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		internal override Bounds localBox() { return new Bounds(center, Vector3.one * radius * 2f); }
	}
	public class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public int direction { get; set; } = 1;
		internal override Bounds localBox()
		{
			Vector3 s = Vector3.one * radius * 2f;
			s[Mathf.Clamp(direction, 0, 2)] = Mathf.Max(height, radius * 2f);
			return new Bounds(center, s);
		}
	}
	public class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }
		internal override Bounds localBox() { return sharedMesh != null && sharedMesh.vertexCount > 0 ? sharedMesh.bounds : base.localBox(); }
	}

	public struct ContactPoint
	{
		public ContactPoint(Vector3 point, Vector3 normal) : this() { this.point = point; this.normal = normal; }
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
	}

	// Built by whoever delivers a contact (e.g. tests through EngineLoop.sendMessage).
	public class Collision
	{
		public Collision() { contacts = new ContactPoint[0]; }
		public Collision(Collider collider, Vector3 relativeVelocity, params ContactPoint[] contacts)
		{
			this.collider = collider; this.relativeVelocity = relativeVelocity; this.contacts = contacts ?? new ContactPoint[0];
		}
		public Collider collider { get; set; }
		public ContactPoint[] contacts { get; set; }
		public Vector3 relativeVelocity { get; set; }
		public GameObject gameObject { get { return collider != null ? collider.gameObject : null; } }
		public Transform transform { get { return collider != null ? collider.transform : null; } }
		public Rigidbody rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
	}

	public struct RaycastHit
	{
		public Collider collider { get; set; }
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public Transform transform { get { return collider != null ? collider.transform : null; } }
		public Rigidbody rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
	}

	public struct LayerMask
	{
		static readonly Dictionary<string, int> s_layers = new Dictionary<string, int> { { "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 } };
		static int s_next = 8;
		public int value;
		public static implicit operator int(LayerMask m) { return m.value; }
		public static implicit operator LayerMask(int v) { LayerMask m; m.value = v; return m; }
		public static int NameToLayer(string name)
		{
			lock (s_layers)
			{
				int l;
				if (s_layers.TryGetValue(name, out l)) return l;
				// Unity returns -1 for any name not defined as a layer. Here an unknown name keeps
				// the next free layer from 8 to 31, and -1 comes only once those are used up.
				if (s_next > 31) return -1;
				s_layers[name] = s_next;
				return s_next++;
			}
		}
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~4;
		public const int AllLayers = -1;
		public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);
		internal static void reset() { gravity = new Vector3(0f, -9.81f, 0f); }

		static IEnumerable<Collider> colliders(int layerMask)
		{
			foreach (GameObject go in SceneRegistry.s_objects.ToArray())
			{
				if (go.m_destroyed || (layerMask & (1 << go.layer)) == 0 || !go.activeInHierarchy) continue;
				foreach (Component c in go.m_components)
				{
					Collider col = c as Collider;
					if (col != null && !col.m_destroyed && col.enabled && (col is BoxCollider || col is SphereCollider || col is CapsuleCollider || col is MeshCollider)) yield return col;
				}
			}
		}

		public static bool Raycast(Ray ray, out RaycastHit hit) { return Raycast(ray, out hit, float.PositiveInfinity, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) { return Raycast(ray, out hit, maxDistance, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit) { return Raycast(new Ray(origin, direction), out hit, float.PositiveInfinity, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance) { return Raycast(new Ray(origin, direction), out hit, maxDistance, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance, int layerMask) { return Raycast(new Ray(origin, direction), out hit, maxDistance, layerMask); }
		public static bool Raycast(Vector3 origin, Vector3 direction) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, float.PositiveInfinity, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, maxDistance, DefaultRaycastLayers); }
		// The nearest collider box that the ray enters (rays that start inside a box do not hit it, as in the engine).
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance, int layerMask)
		{
			hit = new RaycastHit();
			bool found = false;
			foreach (Collider c in colliders(layerMask))
			{
				Bounds b = c.bounds;
				if (b.Contains(ray.origin)) continue;
				float d;
				// Rays are tested against each collider's world box, not its shape, so spheres,
				// capsules and meshes are hit on their box faces and the normal is a box axis.
				// Unity tests the real shape and returns its surface normal.
				if (!b.IntersectRay(ray, out d) || d > maxDistance || (found && d >= hit.distance)) continue;
				Vector3 p = ray.GetPoint(d);
				hit = new RaycastHit { collider = c, distance = d, point = p, normal = boxNormal(b, p) };
				found = true;
			}
			return found;
		}
		static Vector3 boxNormal(Bounds b, Vector3 p)
		{
			Vector3 l = p - b.center, e = b.extents;
			float bx = e.x > 0 ? Mathf.Abs(l.x) / e.x : 0f, by = e.y > 0 ? Mathf.Abs(l.y) / e.y : 0f, bz = e.z > 0 ? Mathf.Abs(l.z) / e.z : 0f;
			if (bx >= by && bx >= bz) return new Vector3(Mathf.Sign(l.x), 0f, 0f);
			if (by >= bz) return new Vector3(0f, Mathf.Sign(l.y), 0f);
			return new Vector3(0f, 0f, Mathf.Sign(l.z));
		}
		public static Collider[] OverlapSphere(Vector3 position, float radius) { return OverlapSphere(position, radius, AllLayers); }
		public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
		{
			List<Collider> r = new List<Collider>();
			foreach (Collider c in colliders(layerMask)) { Bounds b = c.bounds; if ((b.ClosestPoint(position) - position).sqrMagnitude <= radius * radius) r.Add(c); }
			return r.ToArray();
		}
		/// <summary>
		/// Empty here. In Unity it stops the two colliders from colliding.
		/// </summary>
		public static void IgnoreCollision(Collider a, Collider b) { }
		public static void IgnoreCollision(Collider a, Collider b, bool ignore) { }
	}
}
