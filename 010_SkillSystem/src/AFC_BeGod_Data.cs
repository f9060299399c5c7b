/*
 * Serializable data carrying a single beGod flag, false by default.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_BeGod_Data : AFC_Base_Data
	{
		public bool beGod = false;
	}
}
