/*
 * Serializable data holding one hurtState integer with no initializer.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_ChangeHurtStateEvent_Data : AFC_Base_Data
	{
		public int hurtState ;
	}
}
