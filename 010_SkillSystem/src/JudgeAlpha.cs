/*
 * Keeps passing while the first skinned mesh renderer under the object has a material alpha above
 * zero, and fails once that alpha reaches zero.
 */
using UnityEngine;

namespace SkillSystem
{
	public	class JudgeAlpha : Judge
	{
		private Renderer _renderer ;
		public JudgeAlpha (GameObject gameObject)
		{
			_renderer = gameObject.GetComponentInChildren<SkinnedMeshRenderer>();
		}

		public override bool judge ()
		{
			bool isOver = false;
			if(_renderer.material.color.a <= 0.0f)
			{
			   isOver = false;
			}else
				isOver = true;
			return isOver;
		}
	}
}
