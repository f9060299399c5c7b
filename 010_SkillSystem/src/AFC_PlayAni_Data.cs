/*
 * Serializable animation settings: name, start frame, speed, blend time and loop count; none has
 * an initializer.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_PlayAni_Data : AFC_Base_Data
	{
		public string strAcionName;
		public int nStartFrame;
		public float fSpeed;
		public float fBlendTime;
		public int nLoop;
	}
}
