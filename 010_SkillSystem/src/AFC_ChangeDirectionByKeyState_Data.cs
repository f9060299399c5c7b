/*
 * Serializable data with no fields, only an explicit empty constructor.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_ChangeDirectionByKeyState_Data : AFC_Base_Data
	{
		public AFC_ChangeDirectionByKeyState_Data()
		{
		}
		
	}
}
