/*
 * Serializable command data that adds no fields to AFC_Base_Data.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_AddBuff_Data : AFC_Base_Data
	{
	}
}
