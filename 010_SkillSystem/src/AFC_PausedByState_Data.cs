/*
 * Serializable data naming the state id the pause command compares with.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_PausedByState_Data : AFC_Base_Data
	{
		public int charState;
	}
}
