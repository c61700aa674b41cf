// Stand-in for the Unity engine's scene graph (UnityEngine.Object, GameObject, Component, Behaviour, MonoBehaviour, Transform, RectTransform): not the engine; written for this project's build.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum Space { World, Self }

	public class Object
	{
		static int s_nextId;
		internal int m_id = ++s_nextId;
		internal bool m_destroyed;
		internal string m_name = "";

		public string name
		{
			get { Component c = this as Component; return c != null && c.m_gameObject != null ? c.m_gameObject.m_name : m_name; }
			set { Component c = this as Component; if (c != null && c.m_gameObject != null) c.m_gameObject.m_name = value; else m_name = value; }
		}
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return m_id; }

		internal static bool isNull(Object o) { return ReferenceEquals(o, null) || o.m_destroyed; }
		public static bool operator ==(Object a, Object b) { bool an = isNull(a), bn = isNull(b); if (an || bn) return an && bn; return ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !isNull(o); }

		/// <summary>
		/// Destroy acts at once here, as DestroyImmediate does, so the object already compares
		/// equal to null on the next line. Unity's Destroy, even with a delay of zero, removes the
		/// object only after the current frame's update loop.
		/// </summary>
		public static void Destroy(Object obj) { DestroyImmediate(obj); }
		public static void Destroy(Object obj, float t) { if (t <= 0f) DestroyImmediate(obj); else if (!isNull(obj)) EngineLoop.destroyLater(obj, t); }
		public static void DestroyImmediate(Object obj)
		{
			if (isNull(obj)) return;
			if (obj is GameObject) ((GameObject)obj).destroyNow();
			else if (obj is Component) ((Component)obj).destroyNow();
			else obj.m_destroyed = true;
		}

		public static Object Instantiate(Object original) { return SceneRegistry.instantiate(original, null, false, null); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return SceneRegistry.instantiate(original, null, false, Tuple.Create(position, rotation)); }
		public static Object Instantiate(Object original, Transform parent) { return SceneRegistry.instantiate(original, parent, false, null); }
		public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) { return SceneRegistry.instantiate(original, parent, instantiateInWorldSpace, null); }
		public static T Instantiate<T>(T original) where T : Object { return (T)SceneRegistry.instantiate(original, null, false, null); }
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)SceneRegistry.instantiate(original, null, false, Tuple.Create(position, rotation)); }
		public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)SceneRegistry.instantiate(original, parent, false, null); }

		internal virtual Object cloneAsset() { Object o = (Object)MemberwiseClone(); o.m_id = ++s_nextId; o.m_destroyed = false; return o; }

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		public static Object FindObjectOfType(Type type) { foreach (Object o in SceneRegistry.findObjects(type, true)) return o; return null; }
		public static T[] FindObjectsOfType<T>() where T : Object { List<T> r = new List<T>(); foreach (Object o in SceneRegistry.findObjects(typeof(T), false)) r.Add((T)o); return r.ToArray(); }
		public static Object[] FindObjectsOfType(Type type) { return new List<Object>(SceneRegistry.findObjects(type, false)).ToArray(); }
	}

	public sealed class GameObject : Object
	{
		internal List<Component> m_components = new List<Component>();
		internal Transform m_transform;
		internal bool m_activeSelf = true;
		internal bool m_inScene;
		internal bool m_blank;
		// Engine component types already looked up on a blank object: each comes blank on the first lookup only,
		// so a component that the code destroys stays gone.
		internal HashSet<Type> m_blankLookedUp = new HashSet<Type>();
		string m_tag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, true, false, false) { }
		public GameObject(string name, params Type[] components) : this(name)
		{
			foreach (Type t in components) AddComponent(t);
		}
		internal GameObject(string name, bool inScene, bool blank, bool rect)
		{
			m_name = name;
			m_inScene = inScene;
			m_blank = blank;
			m_transform = rect ? new RectTransform() : new Transform();
			m_transform.m_gameObject = this;
			m_components.Add(m_transform);
			if (inScene) SceneRegistry.s_objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return m_transform; } }
		public string tag { get { return m_tag; } set { m_tag = value ?? "Untagged"; } }
		/// <summary>
		/// Any int is stored here. Unity refuses a layer outside 0 to 31 and logs an error.
		/// </summary>
		public int layer { get; set; }
		public bool activeSelf { get { return m_activeSelf; } }
		public bool activeInHierarchy { get { for (Transform t = m_transform; t != null; t = t.m_parent) if (!t.m_gameObject.m_activeSelf) return false; return true; } }
		public bool isStatic { get; set; }
		public bool CompareTag(string t) { return m_tag == t; }

		public void SetActive(bool value)
		{
			if (m_activeSelf == value) return;
			m_activeSelf = value;
			// Turning the object on here only runs Awake on behaviours that have not woken yet,
			// and turning it off calls nothing. In Unity, SetActive also calls OnEnable or
			// OnDisable on each enabled behaviour in the hierarchy.
			if (value && m_inScene && activeInHierarchy) SceneRegistry.awakeHierarchy(this);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			if (type == typeof(Transform)) return m_transform;
			if (type == typeof(RectTransform)) return ensureRectTransform();
			Component c = (Component)Activator.CreateInstance(type, true);
			c.m_gameObject = this;
			m_components.Add(c);
			MonoBehaviour b = c as MonoBehaviour;
			if (b != null)
			{
				SceneRegistry.s_behaviours.Add(b);
				// Only Awake runs here. Unity's AddComponent also calls OnEnable at once when the
				// object is active.
				if (m_inScene && activeInHierarchy) SceneRegistry.awake(b);
			}
			return c;
		}
		internal RectTransform ensureRectTransform()
		{
			RectTransform rt = m_transform as RectTransform;
			if (rt != null) return rt;
			Transform old = m_transform;
			rt = new RectTransform();
			rt.m_gameObject = this;
			rt.m_localPosition = old.m_localPosition; rt.m_localRotation = old.m_localRotation; rt.m_localScale = old.m_localScale;
			rt.m_parent = old.m_parent;
			if (old.m_parent != null) old.m_parent.m_children[old.m_parent.m_children.IndexOf(old)] = rt;
			rt.m_children = old.m_children;
			foreach (Transform ch in rt.m_children) ch.m_parent = rt;
			old.m_children = new List<Transform>();
			old.m_destroyed = true;
			m_components[0] = rt;
			m_transform = rt;
			return rt;
		}

		internal static bool isAutoType(Type t)
		{
			return t.Assembly == typeof(Object).Assembly && !t.IsAbstract && !t.IsInterface && typeof(Component).IsAssignableFrom(t)
				&& t.Namespace != null && t.Namespace.StartsWith("UnityEngine") && t != typeof(MonoBehaviour);
		}
		internal Component find(Type t)
		{
			foreach (Component c in m_components) if (!c.m_destroyed && t.IsInstanceOfType(c)) return c;
			return null;
		}
		/// <summary>
		/// On a blank placeholder, a missing component is created on its first lookup when its type
		/// is a concrete UnityEngine component from this assembly other than MonoBehaviour, where
		/// Unity's GetComponent would return null. Behaviours of other assemblies still give null.
		/// </summary>
		internal Component findOrBlank(Type t)
		{
			Component c = find(t);
			if (c == null && m_blank)
			{
				if (t == typeof(RectTransform)) return ensureRectTransform();
				if (isAutoType(t) && m_blankLookedUp.Add(t)) c = AddComponent(t);
			}
			return c;
		}
		public T GetComponent<T>() { return (T)(object)findOrBlank(typeof(T)); }
		public Component GetComponent(Type type) { return findOrBlank(type); }
		public Component GetComponent(string type)
		{
			foreach (Component c in m_components) if (!c.m_destroyed && (c.GetType().Name == type || c.GetType().FullName == type)) return c;
			if (m_blank) { Type t = SceneRegistry.engineType(type); if (t != null) return findOrBlank(t); }
			return null;
		}
		public T[] GetComponents<T>() { List<T> r = new List<T>(); foreach (Component c in m_components) if (!c.m_destroyed && c is T) r.Add((T)(object)c); return r.ToArray(); }
		public Component[] GetComponents(Type type) { List<Component> r = new List<Component>(); foreach (Component c in m_components) if (!c.m_destroyed && type.IsInstanceOfType(c)) r.Add(c); return r.ToArray(); }
		internal Component findInChildren(Type t, bool includeInactive)
		{
			if (!includeInactive && !m_activeSelf) return null;
			Component c = find(t);
			if (c != null) return c;
			foreach (Transform ch in m_transform.m_children)
			{
				c = ch.m_gameObject.findInChildren(t, includeInactive);
				if (c != null) return c;
			}
			return null;
		}
		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
		public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
		public Component GetComponentInChildren(Type type, bool includeInactive)
		{
			Component c = findInChildren(type, includeInactive || !activeInHierarchy);
			if (c == null && m_blank) c = findOrBlank(type);
			return c;
		}
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { List<T> r = new List<T>(); collect(r, includeInactive || !activeInHierarchy); return r.ToArray(); }
		void collect<T>(List<T> r, bool includeInactive)
		{
			if (!includeInactive && !m_activeSelf) return;
			foreach (Component c in m_components) if (!c.m_destroyed && c is T) r.Add((T)(object)c);
			foreach (Transform ch in m_transform.m_children) ch.m_gameObject.collect(r, includeInactive);
		}
		public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }
		public Component GetComponentInParent(Type type)
		{
			for (Transform t = m_transform; t != null; t = t.m_parent) { Component c = t.m_gameObject.find(type); if (c != null) return c; }
			return null;
		}
		/// <summary>
		/// Inactive ancestors and their components are included here. Unity's default leaves out
		/// components on inactive objects.
		/// </summary>
		public T[] GetComponentsInParent<T>() { List<T> r = new List<T>(); for (Transform t = m_transform; t != null; t = t.m_parent) r.AddRange(t.m_gameObject.GetComponents<T>()); return r.ToArray(); }

		// GameObject.Find: the active scene object with that name (or "a/b" path). If no scene object of that name exists at all,
		// a blank auto-populating root of that name is created (the scene file is not written). An inactive one gives null, as in the engine.
		public static GameObject Find(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			bool rootOnly = name.StartsWith("/");
			string path = name.TrimStart('/');
			int slash = path.IndexOf('/');
			string first = slash < 0 ? path : path.Substring(0, slash);
			bool exists = false;
			foreach (GameObject go in SceneRegistry.s_objects.ToArray())
			{
				if (go.m_destroyed || go.m_name != first) continue;
				if ((rootOnly || slash >= 0) && go.m_transform.m_parent != null) continue;
				exists = true;
				if (!go.activeInHierarchy) continue;
				if (slash < 0) return go;
				Transform t = go.m_transform.Find(path.Substring(slash + 1));
				if (t != null && t.m_gameObject.activeInHierarchy) return t.m_gameObject;
			}
			if (exists) return null;
			// Unity's Find returns null when nothing matches. Here a new blank root with a
			// RectTransform is made, and for a path such as "a/b" its Transform.Find makes the
			// blank child b as well, so this branch never gives null.
			GameObject root = new GameObject(first, true, true, true);
			return slash < 0 ? root : root.m_transform.Find(path.Substring(slash + 1)).m_gameObject;
		}
		/// <summary>
		/// An undefined tag simply finds nothing here. Unity throws for a tag that is not defined
		/// in the project.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) { List<GameObject> r = new List<GameObject>(); foreach (GameObject go in SceneRegistry.s_objects) if (!go.m_destroyed && go.m_tag == tag && go.activeInHierarchy) r.Add(go); return r.ToArray(); }

		internal void destroyNow()
		{
			if (m_destroyed) return;
			if (m_transform.m_parent != null) { m_transform.m_parent.m_children.Remove(m_transform); m_transform.m_parent = null; }
			markDestroyed();
		}
		void markDestroyed()
		{
			foreach (Transform ch in m_transform.m_children.ToArray()) ch.m_gameObject.markDestroyed();
			foreach (Component c in m_components.ToArray()) c.destroyed();
			m_destroyed = true;
		}
	}

	public class Component : Object
	{
		internal GameObject m_gameObject;
		public GameObject gameObject { get { return m_gameObject; } }
		public Transform transform { get { return m_gameObject == null ? null : m_gameObject.m_transform; } }
		public string tag { get { return m_gameObject.tag; } set { m_gameObject.tag = value; } }
		public bool CompareTag(string t) { return m_gameObject.CompareTag(t); }
		public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return m_gameObject.GetComponent(type); }
		public Component GetComponent(string type) { return m_gameObject.GetComponent(type); }
		public T[] GetComponents<T>() { return m_gameObject.GetComponents<T>(); }
		public Component[] GetComponents(Type type) { return m_gameObject.GetComponents(type); }
		public T GetComponentInChildren<T>() { return m_gameObject.GetComponentInChildren<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentInChildren<T>(includeInactive); }
		public Component GetComponentInChildren(Type type) { return m_gameObject.GetComponentInChildren(type); }
		public T[] GetComponentsInChildren<T>() { return m_gameObject.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>() { return m_gameObject.GetComponentInParent<T>(); }
		public Component GetComponentInParent(Type type) { return m_gameObject.GetComponentInParent(type); }
		public T[] GetComponentsInParent<T>() { return m_gameObject.GetComponentsInParent<T>(); }

		internal void destroyNow()
		{
			// A Transform is left in place without any message. Unity also refuses to destroy it,
			// but logs an error saying to destroy the GameObject instead.
			if (this is Transform) return;
			m_gameObject.m_components.Remove(this);
			destroyed();
		}
		internal virtual void destroyed()
		{
			MonoBehaviour b = this as MonoBehaviour;
			if (b != null && b.m_awoken && !m_destroyed) SceneRegistry.invoke(b, "OnDestroy");
			m_destroyed = true;
		}
	}

	public class Behaviour : Component
	{
		internal bool m_enabled = true;
		/// <summary>
		/// Setting enabled only changes the flag. Unity also calls OnEnable or OnDisable when the
		/// value changes on an active object.
		/// </summary>
		public bool enabled { get { return m_enabled; } set { m_enabled = value; } }
		public bool isActiveAndEnabled { get { return m_enabled && m_gameObject != null && m_gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool m_awoken, m_started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (routine == null) return null;
			if (m_gameObject == null || !m_gameObject.m_inScene || !m_gameObject.activeInHierarchy)
			{
				Debug.LogWarning("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine(this, routine);
			EngineLoop.s_coroutines.Add(co);
			co.advance();
			return co;
		}
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
		public Coroutine StartCoroutine(string methodName, object value)
		{
			MethodInfo m = SceneRegistry.findMethod(GetType(), methodName, value == null ? 0 : 1);
			if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
			IEnumerator e = m.Invoke(this, value == null ? null : new object[] { value }) as IEnumerator;
			Coroutine co = StartCoroutine(e);
			if (co != null) co.m_name = methodName;
			return co;
		}
		public void StopCoroutine(Coroutine co) { if (co != null && co.m_owner == this) co.m_done = true; }
		public void StopCoroutine(IEnumerator routine) { foreach (Coroutine co in EngineLoop.s_coroutines) if (co.m_owner == this && co.m_root == routine) co.m_done = true; }
		public void StopCoroutine(string methodName) { foreach (Coroutine co in EngineLoop.s_coroutines) if (co.m_owner == this && co.m_name == methodName) co.m_done = true; }
		public static void print(object message) { Debug.Log(message); }
	}

	public class Transform : Component, IEnumerable
	{
		internal Vector3 m_localPosition;
		internal Quaternion m_localRotation = Quaternion.identity;
		internal Vector3 m_localScale = Vector3.one;
		internal Transform m_parent;
		internal List<Transform> m_children = new List<Transform>();

		public Vector3 localPosition { get { return m_localPosition; } set { m_localPosition = value; } }
		public Quaternion localRotation { get { return m_localRotation; } set { m_localRotation = value; } }
		public Vector3 localScale { get { return m_localScale; } set { m_localScale = value; } }
		public Vector3 localEulerAngles { get { return m_localRotation.eulerAngles; } set { m_localRotation = Quaternion.Euler(value); } }
		public Vector3 position
		{
			get { return m_parent == null ? m_localPosition : m_parent.TransformPoint(m_localPosition); }
			set { m_localPosition = m_parent == null ? value : m_parent.InverseTransformPoint(value); }
		}
		public Quaternion rotation
		{
			get { return m_parent == null ? m_localRotation : m_parent.rotation * m_localRotation; }
			set { m_localRotation = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 lossyScale { get { return m_parent == null ? m_localScale : Vector3.Scale(m_parent.lossyScale, m_localScale); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
		public Vector3 right { get { return rotation * Vector3.right; } set { rotation = Quaternion.FromToRotation(Vector3.right, value); } }
		public Vector3 up { get { return rotation * Vector3.up; } set { rotation = Quaternion.FromToRotation(Vector3.up, value); } }

		public Vector3 TransformPoint(Vector3 p)
		{
			Vector3 v = m_localRotation * Vector3.Scale(m_localScale, p) + m_localPosition;
			return m_parent == null ? v : m_parent.TransformPoint(v);
		}
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 v = (m_parent == null ? p : m_parent.InverseTransformPoint(p)) - m_localPosition;
			v = Quaternion.Inverse(m_localRotation) * v;
			return new Vector3(div(v.x, m_localScale.x), div(v.y, m_localScale.y), div(v.z, m_localScale.z));
		}
		static float div(float a, float b) { return b == 0f ? 0f : a / b; }
		public Vector3 TransformDirection(Vector3 d) { return rotation * d; }

		public void Translate(Vector3 t) { Translate(t, Space.Self); }
		public void Translate(Vector3 t, Space space) { position += space == Space.Self ? TransformDirection(t) : t; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Rotate(Vector3 euler) { Rotate(euler, Space.Self); }
		public void Rotate(Vector3 euler, Space space)
		{
			Quaternion q = Quaternion.Euler(euler);
			if (space == Space.Self) m_localRotation = m_localRotation * q;
			else rotation = q * rotation;
		}
		public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }
		public void Rotate(Vector3 axis, float angle) { m_localRotation = m_localRotation * Quaternion.AngleAxis(angle, axis); }
		public void LookAt(Vector3 target) { LookAt(target, Vector3.up); }
		public void LookAt(Vector3 target, Vector3 worldUp) { Vector3 d = target - position; if (d.sqrMagnitude > 1E-12f) rotation = Quaternion.LookRotation(d, worldUp); }
		public void LookAt(Transform target) { LookAt(target.position, Vector3.up); }
		public void LookAt(Transform target, Vector3 worldUp) { LookAt(target.position, worldUp); }

		public Transform parent { get { return m_parent; } set { SetParent(value, true); } }
		public Transform root { get { Transform t = this; while (t.m_parent != null) t = t.m_parent; return t; } }
		public int childCount { get { return m_children.Count; } }
		public Transform GetChild(int index) { return m_children[index]; }
		public void SetParent(Transform p) { SetParent(p, true); }
		public void SetParent(Transform p, bool worldPositionStays)
		{
			if (p == m_parent) return;
			for (Transform t = p; t != null; t = t.m_parent) if (t == this) return;
			Vector3 pos = position; Quaternion rot = rotation; Vector3 sc = lossyScale;
			if (m_parent != null) m_parent.m_children.Remove(this);
			m_parent = p;
			if (p != null) p.m_children.Add(this);
			if (worldPositionStays)
			{
				position = pos; rotation = rot;
				Vector3 ps = p == null ? Vector3.one : p.lossyScale;
				m_localScale = new Vector3(div(sc.x, ps.x), div(sc.y, ps.y), div(sc.z, ps.z));
			}
			if (p != null && m_gameObject.m_inScene && !p.m_gameObject.m_inScene) SceneRegistry.setInScene(m_gameObject, false);
			else if (p != null && !m_gameObject.m_inScene && p.m_gameObject.m_inScene) SceneRegistry.setInScene(m_gameObject, true);
		}

		// FindChild: a direct child by name (null when missing, except on blank auto-populating objects, whose missing children come blank).
		public Transform FindChild(string name) { return Find(name); }
		public Transform Find(string name)
		{
			if (name == null) return null;
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				if (part.Length == 0) continue;
				Transform found = null;
				foreach (Transform ch in t.m_children) if (ch.m_gameObject.m_name == part) { found = ch; break; }
				// On a blank object, a missing child is created with the parent's layer and scene
				// state, so every path resolves. Unity's Find returns null for a missing child.
				if (found == null && t.m_gameObject.m_blank)
				{
					GameObject go = new GameObject(part, t.m_gameObject.m_inScene, true, true);
					go.layer = t.m_gameObject.layer;
					go.m_transform.m_parent = t;
					t.m_children.Add(go.m_transform);
					found = go.m_transform;
				}
				if (found == null) return null;
				t = found;
			}
			return t;
		}
		public IEnumerator GetEnumerator() { return m_children.ToArray().GetEnumerator(); }
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);
		public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
		/// <summary>
		/// Only sizeDelta and pivot are used, so the rect matches Unity only when anchorMin equals
		/// anchorMax. Unity also adds the anchors' share of the parent's rect. For example,
		/// sizeDelta 100×50 with pivot (0.5, 0.5) gives x −50, y −25, width 100 and height 50.
		/// </summary>
		public Rect rect { get { Vector2 s = sizeDelta; return new Rect(-pivot.x * s.x, -pivot.y * s.y, s.x, s.y); } }
	}

	// The scene's bookkeeping: scene objects, behaviours, message look-up, cloning and the Resources placeholders.
	internal static class SceneRegistry
	{
		internal static readonly List<GameObject> s_objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
		static readonly Dictionary<string, MethodInfo> s_methods = new Dictionary<string, MethodInfo>();
		static Dictionary<string, Type> s_engineTypes;

		internal static void compact() { s_objects.RemoveAll(o => o.m_destroyed); s_behaviours.RemoveAll(b => b.m_destroyed); }

		internal static Type engineType(string name)
		{
			if (s_engineTypes == null)
			{
				s_engineTypes = new Dictionary<string, Type>();
				foreach (Type t in typeof(Object).Assembly.GetTypes()) if (GameObject.isAutoType(t)) { s_engineTypes[t.Name] = t; s_engineTypes[t.FullName] = t; }
			}
			Type r;
			return s_engineTypes.TryGetValue(name, out r) ? r : null;
		}

		internal static IEnumerable<Object> findObjects(Type type, bool activeOnly)
		{
			if (typeof(GameObject).IsAssignableFrom(type))
			{
				foreach (GameObject go in s_objects.ToArray()) if (!go.m_destroyed && go.activeInHierarchy) yield return go;
				yield break;
			}
			foreach (GameObject go in s_objects.ToArray())
			{
				if (go.m_destroyed || !go.activeInHierarchy) continue;
				foreach (Component c in go.m_components.ToArray()) if (!c.m_destroyed && type.IsInstanceOfType(c)) yield return c;
			}
		}

		internal static MethodInfo findMethod(Type type, string name, int nParams)
		{
			string key = type.FullName + "|" + name + "|" + nParams;
			MethodInfo m;
			lock (s_methods)
			{
				if (s_methods.TryGetValue(key, out m)) return m;
				for (Type t = type; t != null && t != typeof(MonoBehaviour) && m == null; t = t.BaseType)
					foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (mi.Name == name && mi.GetParameters().Length == nParams && !mi.IsGenericMethodDefinition) { m = mi; break; }
				s_methods[key] = m;
			}
			return m;
		}

		// Calls a message by name; exceptions are reported (as the engine logs them) and the frame goes on.
		internal static void invoke(MonoBehaviour b, string message, object arg = null, bool withArg = false)
		{
			MethodInfo m = findMethod(b.GetType(), message, withArg ? 1 : 0);
			object[] args = null;
			if (withArg)
			{
				if (m != null && arg != null && !m.GetParameters()[0].ParameterType.IsInstanceOfType(arg)) m = null;
				if (m == null) m = findMethod(b.GetType(), message, 0); else args = new object[] { arg };
			}
			if (m == null) return;
			try
			{
				IEnumerator e = m.Invoke(b, args) as IEnumerator;
				if (e != null) b.StartCoroutine(e);
			}
			catch (TargetInvocationException ex) { EngineLoop.report(ex.InnerException ?? ex, b.GetType().Name + "." + message); }
		}

		internal static void awake(MonoBehaviour b)
		{
			if (b.m_awoken || b.m_destroyed) return;
			b.m_awoken = true;
			invoke(b, "Awake");
		}
		internal static void awakeHierarchy(GameObject go)
		{
			if (go.m_destroyed || !go.m_activeSelf || !go.m_inScene) return;
			foreach (Component c in go.m_components.ToArray()) { MonoBehaviour b = c as MonoBehaviour; if (b != null) awake(b); }
			foreach (Transform ch in go.m_transform.m_children.ToArray()) awakeHierarchy(ch.m_gameObject);
		}
		internal static void setInScene(GameObject go, bool inScene)
		{
			go.m_inScene = inScene;
			if (inScene) s_objects.Add(go); else s_objects.Remove(go);
			foreach (Transform ch in go.m_transform.m_children) setInScene(ch.m_gameObject, inScene);
			if (inScene && go.activeInHierarchy) awakeHierarchy(go);
		}

		internal static Object instantiate(Object original, Transform parent, bool worldStays, Tuple<Vector3, Quaternion> pose)
		{
			if (Object.isNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject srcGo = original is GameObject ? (GameObject)original : (original is Component ? ((Component)original).m_gameObject : null);
			if (srcGo == null) { Object a = original.cloneAsset(); a.m_name = original.m_name + "(Clone)"; return a; }
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			List<Component> clones = new List<Component>();
			GameObject go = cloneTree(srcGo, map, clones);
			go.m_name = srcGo.m_name + "(Clone)";
			foreach (Component c in clones) remap(c, map);
			if (parent != null)
			{
				go.m_transform.m_parent = parent;
				parent.m_children.Add(go.m_transform);
				if (worldStays) { go.m_transform.position = srcGo.m_transform.position; go.m_transform.rotation = srcGo.m_transform.rotation; }
			}
			if (pose != null) { go.m_transform.position = pose.Item1; go.m_transform.rotation = pose.Item2; }
			bool inScene = parent == null || parent.m_gameObject.m_inScene;
			if (inScene) setInScene(go, true);
			return map[original];
		}
		static GameObject cloneTree(GameObject src, Dictionary<Object, Object> map, List<Component> clones)
		{
			GameObject go = new GameObject(src.m_name, false, src.m_blank, src.m_transform is RectTransform);
			go.tag = src.tag; go.layer = src.layer; go.m_activeSelf = src.m_activeSelf; go.isStatic = src.isStatic;
			go.m_blankLookedUp = new HashSet<Type>(src.m_blankLookedUp);
			map[src] = go;
			foreach (Component c in src.m_components)
			{
				if (c.m_destroyed) continue;
				if (c is Transform)
				{
					Transform t = go.m_transform, s = (Transform)c;
					t.m_localPosition = s.m_localPosition; t.m_localRotation = s.m_localRotation; t.m_localScale = s.m_localScale;
					RectTransform rt = t as RectTransform, rs = s as RectTransform;
					if (rt != null) { rt.sizeDelta = rs.sizeDelta; rt.anchorMin = rs.anchorMin; rt.anchorMax = rs.anchorMax; rt.pivot = rs.pivot; }
					map[c] = t;
					continue;
				}
				// The clone copies every field through MemberwiseClone, private and non-serialized
				// ones included. Unity's Instantiate copies only serialized fields and leaves the
				// rest at their initial values. remap then points references into the new
				// hierarchy.
				Component n = (Component)c.cloneAsset();
				n.m_gameObject = go;
				MonoBehaviour b = n as MonoBehaviour;
				if (b != null) { b.m_awoken = false; b.m_started = false; s_behaviours.Add(b); }
				go.m_components.Add(n);
				map[c] = n;
				clones.Add(n);
			}
			foreach (Transform ch in src.m_transform.m_children)
			{
				GameObject cg = cloneTree(ch.m_gameObject, map, clones);
				cg.m_transform.m_parent = go.m_transform;
				go.m_transform.m_children.Add(cg.m_transform);
			}
			return go;
		}
		// Fields that refer into the cloned hierarchy are pointed at the clones; arrays and lists are copied.
		static void remap(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.FieldType.IsValueType || f.FieldType.IsPointer) continue;
					object v = f.GetValue(c);
					if (v == null) continue;
					Object o = v as Object;
					Object mapped;
					if (o != null) { if (map.TryGetValue(o, out mapped)) f.SetValue(c, mapped); continue; }
					Array arr = v as Array;
					if (arr != null && arr.Rank == 1)
					{
						Array copy = (Array)arr.Clone();
						if (typeof(Object).IsAssignableFrom(f.FieldType.GetElementType()))
							for (int i = 0; i < copy.Length; i++) { Object e = copy.GetValue(i) as Object; if (e != null && map.TryGetValue(e, out mapped)) copy.SetValue(mapped, i); }
						f.SetValue(c, copy);
						continue;
					}
					// A field holding any other reference type, such as a plain class instance or
					// a dictionary, is left pointing at the original's instance. Unity gives the
					// clone its own copy of serialized class fields.
					Type ft = v.GetType();
					if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
					{
						IList copy = (IList)Activator.CreateInstance(ft, v);
						if (typeof(Object).IsAssignableFrom(ft.GetGenericArguments()[0]))
							for (int i = 0; i < copy.Count; i++) { Object e = copy[i] as Object; if (e != null && map.TryGetValue(e, out mapped)) copy[i] = mapped; }
						f.SetValue(c, copy);
					}
				}
			}
		}

		internal static void reset()
		{
			foreach (GameObject go in s_objects.ToArray()) if (!go.m_destroyed && go.m_transform.m_parent == null) go.destroyNow();
			foreach (GameObject go in s_objects.ToArray()) go.destroyNow();
			s_objects.Clear();
			s_behaviours.Clear();
		}
	}
}
