// Stand-in for UnityEngine (host engine): Object, GameObject, Component, Behaviour, MonoBehaviour, ScriptableObject.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static int s_NextId;
		readonly int m_Id = ++s_NextId;
		internal bool m_Dead;
		string m_Name = "";
		public virtual string name { get => m_Name; set => m_Name = value; }
		public int GetInstanceID() => m_Id;
		public override string ToString() => $"{name} ({GetType().FullName})";

		// A destroyed object compares equal to null, as in Unity.
		static bool Alive(Object o) => !ReferenceEquals(o, null) && !o.m_Dead;
		public static implicit operator bool(Object o) => Alive(o);
		public static bool operator ==(Object a, Object b) => ReferenceEquals(a, b) || (!Alive(a) && !Alive(b));
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object u ? this == u : o == null && !Alive(this);
		public override int GetHashCode() => m_Id;

		public static void Destroy(Object obj) => Destroy(obj, 0f);
		public static void Destroy(Object obj, float t)
		{
			if (!Alive(obj)) return;
			if (t > 0) PlayerLoop.DestroyLater(obj, t); else DestroyImmediate(obj);
		}
		public static void DestroyImmediate(Object obj) => DestroyImmediate(obj, false);
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
		{
			if (!Alive(obj)) return;
			if (obj is GameObject go) go.Kill();
			else if (obj is Transform tr) Debug.LogError("Can't destroy Transform component of '" + tr.name + "'.");
			else if (obj is Component c) c.gameObject.RemoveComponent(c);
			else obj.m_Dead = true;
		}
		public static void DestroyObject(Object obj) => Destroy(obj, 0f);
		public static void DestroyObject(Object obj, float t) => Destroy(obj, t);
		public static void DontDestroyOnLoad(Object target) { }

		public static Object Instantiate(Object original) => Clone(original, null);
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object o = Clone(original, null);
			Transform t = (o as GameObject)?.transform ?? (o as Component)?.transform;
			if (t != null) { t.position = position; t.rotation = rotation; }
			return o;
		}
		public static Object Instantiate(Object original, Transform parent) => Clone(original, parent);
		public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null);

		static Object Clone(Object original, Transform parent)
		{
			if (!Alive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject src = (original as GameObject) ?? (original as Component)?.gameObject;
			if (src == null)
			{
				Object copy = (Object)original.MemberwiseCloneObject();
				copy.m_Dead = false;
				return copy;
			}
			var map = new Dictionary<Object, Object>();
			GameObject root = src.CloneTree(map);
			root.name = src.name + "(Clone)";
			if (parent != null) root.transform.SetParent(parent, false);
			foreach (var pair in map)
				if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
			root.Wake();
			return original is Component ? map[original] : root;
		}

		object MemberwiseCloneObject()
		{
			Object o = (Object)MemberwiseClone();
			typeof(Object).GetField(nameof(m_Id), BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, ++s_NextId);
			return o;
		}

		// Copies the fields Unity serializes (public, or marked [SerializeField]); references into the
		// cloned hierarchy point at the clone's objects.
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false))) continue;
					object v = f.GetValue(from);
					if (v is Object u && map.TryGetValue(u, out Object mapped)) v = mapped;
					f.SetValue(to, v);
				}
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> s_All = new List<GameObject>();
		internal readonly List<Component> m_Components = new List<Component>();
		bool m_Active = true, m_Asset;
		public string tag { get; set; } = "Untagged";
		public int layer { get; set; }
		public bool isStatic { get; set; }
		public Transform transform { get; }
		public GameObject gameObject => this;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, true) { }
		public GameObject(string name, params Type[] components) : this(name, true)
		{
			foreach (Type t in components) AddComponent(t);
		}
		GameObject(string name, bool _)
		{
			this.name = name;
			transform = new Transform();
			transform.Attach(this);
			m_Components.Add(transform);
			s_All.Add(this);
		}

		public bool activeSelf => m_Active;
		public bool activeInHierarchy => !m_Asset && m_Active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public bool active { get => activeInHierarchy; set => SetActive(value); }
		public void SetActive(bool value)
		{
			if (m_Active == value) return;
			bool was = activeInHierarchy;
			m_Active = value;
			if (was != activeInHierarchy) ActiveChanged(!was);
		}
		internal void ActiveChanged(bool nowActive)
		{
			if (nowActive) Wake();
			else foreach (GameObject g in Tree()) foreach (MonoBehaviour b in g.m_Components.OfType<MonoBehaviour>().ToList()) b.SetRunning(false);
		}
		// Awakes and enables the behaviours of this tree that are active in the hierarchy.
		internal void Wake()
		{
			if (!activeInHierarchy) return;
			foreach (GameObject g in Tree())
				if (g.activeInHierarchy)
					foreach (MonoBehaviour b in g.m_Components.OfType<MonoBehaviour>().ToList()) b.Wake();
		}
		// A prefab asset: out of the scene, never active in the hierarchy.
		internal void MakeAsset() { m_Asset = true; s_All.Remove(this); }
		internal IEnumerable<GameObject> Tree()
		{
			yield return this;
			foreach (Transform c in transform.m_Children.ToList())
				foreach (GameObject g in c.gameObject.Tree()) yield return g;
		}

		public bool CompareTag(string t) => tag == t;

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			if (type == typeof(Transform)) return null;
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (Type need in new[] { r.m_Type0, r.m_Type1 })
					if (need != null && GetComponent(need) == null) AddComponent(need);
			var c = (Component)Activator.CreateInstance(type, true);
			c.Attach(this);
			m_Components.Add(c);
			if (c is MonoBehaviour b && activeInHierarchy) b.Wake();
			return c;
		}
		internal void RemoveComponent(Component c)
		{
			if (c is MonoBehaviour b) b.Kill();
			c.m_Dead = true;
			m_Components.Remove(c);
		}

		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
		public Component GetComponent(Type type) => m_Components.FirstOrDefault(type.IsInstanceOfType);
		public Component GetComponent(string type) => m_Components.FirstOrDefault(c => c.GetType().Name == type);
		public T[] GetComponents<T>() => m_Components.OfType<T>().ToArray();
		public Component[] GetComponents(Type type) => m_Components.Where(type.IsInstanceOfType).ToArray();
		public T GetComponentInChildren<T>() => GetComponentsInChildren<T>(false).FirstOrDefault();
		public T GetComponentInChildren<T>(bool includeInactive) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
		public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
		public T[] GetComponentsInChildren<T>(bool includeInactive) =>
			Tree().Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.m_Components.OfType<T>()).ToArray();
		public Component[] GetComponentsInChildren(Type type, bool includeInactive) =>
			Tree().Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.m_Components.Where(type.IsInstanceOfType)).ToArray();
		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
				if (t.gameObject.activeInHierarchy && t.gameObject.GetComponent<T>() is T found && found != null) return found;
			return default;
		}
		public T[] GetComponentsInParent<T>(bool includeInactive)
		{
			var list = new List<T>();
			for (Transform t = transform; t != null; t = t.parent)
				if (includeInactive || t.gameObject.activeInHierarchy) list.AddRange(t.gameObject.m_Components.OfType<T>());
			return list.ToArray();
		}

		// Finds an active object by name, or by a path such as "a/b/c" from a root.
		public static GameObject Find(string name)
		{
			if (name.Contains('/'))
			{
				string[] parts = name.Trim('/').Split('/', 2);
				foreach (GameObject g in s_All.ToList())
					if (g.transform.parent == null && g.name == parts[0] && g.activeInHierarchy)
					{
						Transform t = g.transform.Find(parts[1]);
						if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
					}
				return null;
			}
			return s_All.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}
		public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);
		public static GameObject FindGameObjectWithTag(string tag) => s_All.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
		public static GameObject[] FindGameObjectsWithTag(string tag) => s_All.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();

		internal GameObject CloneTree(Dictionary<Object, Object> map)
		{
			var copy = new GameObject(name, true) { tag = tag, layer = layer, isStatic = isStatic, m_Active = m_Active };
			map[this] = copy;
			map[transform] = copy.transform;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			foreach (Component c in m_Components)
			{
				if (c is Transform) continue;
				var cc = (Component)Activator.CreateInstance(c.GetType(), true);
				cc.Attach(copy);
				copy.m_Components.Add(cc);
				map[c] = cc;
				if (c is Behaviour b) ((Behaviour)cc).m_Enabled = b.m_Enabled;
			}
			foreach (Transform child in transform.m_Children)
				child.gameObject.CloneTree(map).transform.SetParent(copy.transform, false);
			return copy;
		}

		internal void Kill()
		{
			if (m_Dead) return;
			foreach (Transform c in transform.m_Children.ToList()) c.gameObject.Kill();
			foreach (Component c in m_Components.ToList()) if (c is MonoBehaviour b) b.Kill();
			transform.SetParent(null, false);
			foreach (Component c in m_Components) c.m_Dead = true;
			m_Dead = true;
			s_All.Remove(this);
		}
	}

	public class Component : Object
	{
		GameObject m_GameObject;
		internal void Attach(GameObject go) { m_GameObject = go; }
		public GameObject gameObject => m_GameObject;
		public Transform transform => m_GameObject?.transform;
		public override string name { get => m_GameObject?.name; set => m_GameObject.name = value; }
		public string tag { get => m_GameObject.tag; set => m_GameObject.tag = value; }
		public bool CompareTag(string t) => m_GameObject.tag == t;
		public T GetComponent<T>() => m_GameObject.GetComponent<T>();
		public Component GetComponent(Type type) => m_GameObject.GetComponent(type);
		public T[] GetComponents<T>() => m_GameObject.GetComponents<T>();
		public T GetComponentInChildren<T>() => m_GameObject.GetComponentInChildren<T>();
		public T[] GetComponentsInChildren<T>() => m_GameObject.GetComponentsInChildren<T>(false);
		public T[] GetComponentsInChildren<T>(bool includeInactive) => m_GameObject.GetComponentsInChildren<T>(includeInactive);
		public T GetComponentInParent<T>() => m_GameObject.GetComponentInParent<T>();
		public T[] GetComponentsInParent<T>(bool includeInactive) => m_GameObject.GetComponentsInParent<T>(includeInactive);
	}

	public class Behaviour : Component
	{
		internal bool m_Enabled = true;
		public bool enabled
		{
			get => m_Enabled;
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				if (this is MonoBehaviour b && gameObject.activeInHierarchy) b.SetRunning(value);
			}
		}
		public bool isActiveAndEnabled => m_Enabled && gameObject.activeInHierarchy;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken, m_Started, m_Running;
		internal readonly List<PlayerLoop.Invocation> m_Invokes = new List<PlayerLoop.Invocation>();

		internal void Wake()
		{
			if (m_Dead) return;
			if (!m_Awoken)
			{
				m_Awoken = true;
				PlayerLoop.Register(this);
				PlayerLoop.Call(this, "Awake");
				if (m_Dead || !gameObject.activeInHierarchy) return;
			}
			if (m_Enabled) SetRunning(true);
		}
		internal void SetRunning(bool on)
		{
			if (!m_Awoken || m_Running == on) return;
			m_Running = on;
			PlayerLoop.Call(this, on ? "OnEnable" : "OnDisable");
		}
		internal void Kill()
		{
			if (m_Dead) return;
			SetRunning(false);
			if (m_Awoken) PlayerLoop.Call(this, "OnDestroy");
			m_Dead = true;
			m_Invokes.Clear();
		}

		public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, 0);
		public void InvokeRepeating(string methodName, float time, float repeatRate) =>
			m_Invokes.Add(new PlayerLoop.Invocation { method = methodName, at = Time.time + time, every = repeatRate });
		public void CancelInvoke() => m_Invokes.Clear();
		public void CancelInvoke(string methodName) => m_Invokes.RemoveAll(i => i.method == methodName);
		public bool IsInvoking(string methodName) => m_Invokes.Any(i => i.method == methodName);
		public static void print(object message) => Debug.Log(message);
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
		public static ScriptableObject CreateInstance(Type type) => (ScriptableObject)Activator.CreateInstance(type, true);
	}
}
