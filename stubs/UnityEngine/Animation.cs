// Stand-in for UnityEngine (host engine): legacy Animation with its states, which keep what is set on them.
// A prefab names the clips: "Animation": {"clips": ["idle", "run"]}.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum WrapMode { Loop = 2, ClampForever = 8 }
	public enum AnimationCullingType { AlwaysAnimate, BasedOnRenderers }

	public class AnimationState
	{
		public string name { get; internal set; }
		internal bool enabled;
		public float time { get; set; }
		public float speed { get; set; } = 1f;
		public WrapMode wrapMode { get; set; }
	}

	public class Animation : Behaviour, IEnumerable
	{
		string[] clips = new string[0];
		[NonSerialized] List<AnimationState> m_States;
		List<AnimationState> States => m_States ??= clips.Select(c => new AnimationState { name = c }).ToList();
		public AnimationCullingType cullingType { get; set; }
		public IEnumerator GetEnumerator() => States.ToList().GetEnumerator();
		public bool IsPlaying(string name) => States.Any(s => s.name == name && s.enabled);
		public void CrossFade(string name, float fadeLength)
		{
			foreach (AnimationState s in States) s.enabled = s.name == name;
		}
	}
}
