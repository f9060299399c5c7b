/*
 * Serializable projectile spawn settings: model, offsets and bone binding like the other spawn
 * data, plus a starting action label that defaults to ProjectActionLabel.RUN, ground check,
 * position binding, aiId starting at -1, LifeTime and a target-point flag.
 */
using System;
using UnityEngine ;
namespace SkillSystem
{
	[Serializable]
	public class AFC_AddProjectile_Data : AFC_Base_Data
	{
		public string modelName = "";
		public bool useGlobal = false ;
		public Vector3 offset = Vector3.zero ;
		public Vector3 randomOffset = Vector3.zero ;
		public bool bindBone = false ;
		public string bindName = "" ;
		public string beginAction = ProjectActionLabel.RUN ;
		public bool useChkGround = false ;
		public bool isBindPosition = false ;
		public int aiId = -1 ;
		public float LifeTime = 0 ;
		public bool isGetTargetPoint = false ;
	}
}
