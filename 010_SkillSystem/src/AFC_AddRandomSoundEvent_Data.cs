/*
 * Serializable sound data; soundUrlList has no initializer, so it is null until set.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_AddRandomSoundEvent_Data : AFC_Base_Data
	{
		public string[] soundUrlList ;
		public float vol = 0;
		public float randoms = 1;
	}
}
