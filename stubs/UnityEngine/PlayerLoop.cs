// Stand-in for UnityEngine (host engine): the frame driver, the host's part of the stand-in.
// The player (stubs/Player) and tests run frames through it:
//   PlayerLoop.Step()            runs one frame: Time advances by 1/30 s, then Start (for behaviours
//                                not started yet), FixedUpdate, Update, due Invokes, LateUpdate, due
//                                delayed Destroys, in the order the behaviours were awoken.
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
		internal class Invocation { public string method; public float at, every; }

		static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		static readonly List<(Object obj, float at)> s_Doomed = new List<(Object, float)>();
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
			foreach (MonoBehaviour b in live)
				foreach (Invocation inv in b.m_Invokes.ToList())
					if (b.m_Running && inv.at <= Time.time)
					{
						if (inv.every > 0) inv.at += inv.every; else b.m_Invokes.Remove(inv);
						Call(b, inv.method);
					}
			Each(live, "LateUpdate");
			foreach (var d in s_Doomed.ToList())
				if (d.at <= Time.time) { s_Doomed.Remove(d); Object.DestroyImmediate(d.obj); }
			Input.EndFrame();
		}

		public static void Reset()
		{
			foreach (GameObject g in GameObject.s_All.ToList()) if (g.transform.parent == null) g.Kill();
			s_Behaviours.Clear();
			s_Doomed.Clear();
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
		internal static void DestroyLater(Object obj, float delay) => s_Doomed.Add((obj, Time.time + delay));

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
