/*
 * Serializable data holding one weapon integer with no initializer.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_ChangeWeapon_Data : AFC_Base_Data
	{
		public int weapon;
	}
}
