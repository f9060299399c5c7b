// Stand-in for UnityEngine (host engine): the frame driver, the host's part of the stand-in.
// The player (stubs/Player) and tests run frames through it:
//   PlayerLoop.Step()            runs one frame: Time advances by 1/30 s, then Start (for behaviours
//                                not started yet), FixedUpdate, Update, LateUpdate, each in the order
//                                the behaviours woke; then keys pressed or released in Input end
//                                their "down"/"up" frame.
//   PlayerLoop.Step(n)           runs n frames.
//   PlayerLoop.Reset()           destroys every GameObject and sets time and frame count back to 0.
// Behaviours join the loop when they wake (Awake at AddComponent on an active object); callbacks are
// found by reflection on the behaviour's type, private or public, as Unity does. An exception in a
// callback is logged and the frame goes on, as in Unity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Game.Tests")]

namespace UnityEngine
{
	public static class PlayerLoop
	{
		static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		static readonly Dictionary<(Type, string), MethodInfo> s_Methods = new Dictionary<(Type, string), MethodInfo>();

		public static void Step(int frames)
		{
			for (int i = 0; i < frames; i++) Step();
		}

		public static void Step()
		{
			Time.Advance();
			List<MonoBehaviour> live = Running();
			foreach (MonoBehaviour b in live)
				if (!b.m_Started && b.m_Running) { b.m_Started = true; Call(b, "Start"); }
			Each(live, "FixedUpdate");
			Each(live, "Update");
			Each(live, "LateUpdate");
			Input.EndFrame();
		}

		public static void Reset()
		{
			foreach (GameObject g in GameObject.s_All.ToList()) if (g.transform.parent == null) g.Kill();
			s_Behaviours.Clear();
			Time.Reset();
		}

		static List<MonoBehaviour> Running()
		{
			s_Behaviours.RemoveAll(b => b.m_Dead);
			return s_Behaviours.ToList();
		}

		static void Each(List<MonoBehaviour> live, string callback)
		{
			foreach (MonoBehaviour b in live)
				if (b.m_Running && b.m_Started) Call(b, callback);
		}

		internal static void Register(MonoBehaviour b) => s_Behaviours.Add(b);

		internal static void Call(MonoBehaviour b, string name)
		{
			MethodInfo m = Find(b.GetType(), name);
			if (m == null) return;
			try { m.Invoke(b, null); }
			catch (TargetInvocationException e) { Debug.LogError(e.InnerException); }
		}

		static MethodInfo Find(Type type, string name)
		{
			if (s_Methods.TryGetValue((type, name), out MethodInfo m)) return m;
			for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			return s_Methods[(type, name)] = m;
		}
	}
}
