/*
 * Serializable data with no fields; the stop command ignores its data.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_StopMoveByKey_Data : AFC_Base_Data
	{
	}
}
