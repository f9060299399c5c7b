/*
 * Serializable data; center asks for the target point to be raised to half the target's height.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_GetTargetPoint_Data : AFC_Base_Data
	{
		public bool center = false ;
	}
}
