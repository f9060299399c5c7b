/*
 * Serializable sound event data: one soundUrl and vol, which defaults to 1.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_AddSoundEvent_Data : AFC_Base_Data
	{
		public string soundUrl = "";
		public float vol = 1;
	}
}
