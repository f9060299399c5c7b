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
		int m_Id = ++s_NextId;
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

		// Destroys at once (Unity waits for the end of the frame).
		public static void Destroy(Object obj) => DestroyImmediate(obj);
		public static void DestroyObject(Object obj) => DestroyImmediate(obj);
		/// <summary>
		/// The allowDestroyingAssets argument is ignored here, so assets are destroyed like any
		/// object; Unity refuses to destroy an asset unless this argument is true.
		/// </summary>
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) => DestroyImmediate(obj);
		public static void DestroyImmediate(Object obj)
		{
			if (!Alive(obj)) return;
			if (obj is GameObject go) go.Kill();
			else if (obj is Transform tr) Debug.LogError("Can't destroy Transform component of '" + tr.name + "'.");
			else if (obj is Component c) c.gameObject.RemoveComponent(c);
			else obj.m_Dead = true;
		}
		/// <summary>
		/// This does nothing, since nothing here unloads scenes; in Unity it keeps the target alive
		/// across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) { }

		// Clones a GameObject's tree (or a component's GameObject) with the components' serialized
		// fields; any other object is copied member by member.
		public static Object Instantiate(Object original)
		{
			if (!Alive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject src = (original as GameObject) ?? (original as Component)?.gameObject;
			if (src == null)
			{
				// Every field is copied shallowly, serialized or not, so the copy shares any lists
				// or objects it refers to; Unity copies only serialized data into the new object.
				Object copy = (Object)original.MemberwiseClone();
				copy.m_Id = ++s_NextId;
				return copy;
			}
			var map = new Dictionary<Object, Object>();
			GameObject root = src.CloneTree(map);
			root.name = src.name + "(Clone)";
			foreach (var pair in map)
				if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
			root.Wake();
			return original is Component ? map[original] : root;
		}

		// Copies the fields Unity serializes (public, or marked [SerializeField]; all of a built-in
		// component's); references into the cloned hierarchy point at the clone's objects.
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			bool builtIn = from.GetType().Assembly == typeof(Object).Assembly;
			for (Type t = from.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized || !(builtIn || f.IsPublic || f.IsDefined(typeof(SerializeField), false))) continue;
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
		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.Attach(this);
			m_Components.Add(transform);
			s_All.Add(this);
		}

		public bool activeSelf => m_Active;
		public bool activeInHierarchy => !m_Asset && m_Active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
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

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			// [RequireComponent] and [DisallowMultipleComponent] are not checked, so no required
			// component is added and duplicates are allowed; Unity honours both attributes.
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
		public T GetComponentInChildren<T>() => GetComponentsInChildren<T>(false).FirstOrDefault();
		public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
		public T[] GetComponentsInChildren<T>(bool includeInactive) =>
			Tree().Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.m_Components.OfType<T>()).ToArray();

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
		/// <summary>
		/// A tag that is not defined gives null here, unlike Unity, which throws. Any string counts
		/// as a tag in this stub.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => s_All.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);

		internal GameObject CloneTree(Dictionary<Object, Object> map)
		{
			var copy = new GameObject(name) { tag = tag, layer = layer, isStatic = isStatic, m_Active = m_Active };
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
		public T GetComponent<T>() => m_GameObject.GetComponent<T>();
		public T GetComponentInChildren<T>() => m_GameObject.GetComponentInChildren<T>();
		public T[] GetComponentsInChildren<T>() => m_GameObject.GetComponentsInChildren<T>(false);
		public T[] GetComponentsInChildren<T>(bool includeInactive) => m_GameObject.GetComponentsInChildren<T>(includeInactive);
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
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken, m_Started, m_Running;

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
		}
	}

	public class ScriptableObject : Object
	{
		/// <summary>
		/// Only the constructor runs here; Unity also calls Awake and OnEnable on a new
		/// ScriptableObject, and this stub calls neither.
		/// </summary>
		public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
		internal static ScriptableObject CreateInstance(Type type) => (ScriptableObject)Activator.CreateInstance(type, true);
	}
}
