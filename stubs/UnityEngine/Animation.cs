// Stand-in for UnityEngine (host engine): legacy Animation with its states, which keep what is set on them.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

	public enum AnimationCullingType { AlwaysAnimate, BasedOnRenderers }

	public class AnimationClip : Object
	{
		public float length { get; set; } = 1f;
		public float frameRate { get; set; } = 30f;
		public WrapMode wrapMode { get; set; }
	}

	public class AnimationState
	{
		public AnimationClip clip { get; internal set; }
		public string name { get; internal set; }
		public bool enabled { get; set; }
		public float time { get; set; }
		public float normalizedTime { get => length > 0 ? time / length : 0; set => time = value * length; }
		public float speed { get; set; } = 1f;
		public float weight { get; set; }
		public float length => clip?.length ?? 0f;
		public WrapMode wrapMode { get; set; }
		public int layer { get; set; }
	}

	public class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> m_States = new List<AnimationState>();
		public AnimationClip clip { get; set; }
		public WrapMode wrapMode { get; set; }
		public bool playAutomatically { get; set; } = true;
		public AnimationCullingType cullingType { get; set; }
		public AnimationState this[string name] => m_States.FirstOrDefault(s => s.name == name);
		public int GetClipCount() => m_States.Count;
		public IEnumerator GetEnumerator() => m_States.ToList().GetEnumerator();
		public bool isPlaying => m_States.Any(s => s.enabled);
		public bool IsPlaying(string name) => this[name]?.enabled == true;
		public void AddClip(AnimationClip c, string newName)
		{
			RemoveClip(newName);
			m_States.Add(new AnimationState { clip = c, name = newName, wrapMode = c.wrapMode });
		}
		public void RemoveClip(string name) => m_States.RemoveAll(s => s.name == name);
		public AnimationClip GetClip(string name) => this[name]?.clip;
		public bool Play() => clip != null && Play(clip.name);
		public bool Play(string name)
		{
			AnimationState st = this[name];
			if (st == null) return false;
			foreach (AnimationState s in m_States) s.enabled = false;
			st.enabled = true; st.time = 0; st.weight = 1;
			return true;
		}
		public void CrossFade(string name) => Play(name);
		public void CrossFade(string name, float fadeLength) => Play(name);
		public void Stop() { foreach (AnimationState s in m_States) { s.enabled = false; s.time = 0; } }
		public void Stop(string name) { AnimationState st = this[name]; if (st != null) { st.enabled = false; st.time = 0; } }
		public void Sample() { }
	}
}
