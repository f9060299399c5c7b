/*
 * Serializable per-action settings: label, animation and action names, wrap mode, ids, air use,
 * speed 1, fade length 0.15, cancel priority and limit (limit -1 by default), link options, syn on
 * by default, and a bothDirection flag.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_SkillActionData_Data : AFC_Base_Data
	{
		public string actionLabel = "" ;
		public string animationName = "" ;
		public int WrapMode = 0 ;
		public int id = 0 ;
		public int bandSkillId = 0 ;
		public bool useInAir = false ;
		public string actionName = "" ;
		public float speed = 1 ;
		public float fadeLength = 0.15f ;
		public int cancelPriority = 0 ;
		public int cancelPriorityLimit = -1 ;
		public int linkSkillId = 0 ;
		public bool linkUpFrame = false ;
		public bool syn = true ;
		public bool bothDirection = false ;
    }
}
