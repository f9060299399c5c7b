/*
 * Serializable data carrying the flyingHeight, 0 by default, which the fly command copies only in
 * NoUseExcelData mode.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_FlyHeight_Data : AFC_Base_Data
	{
		public float flyingHeight = 0 ;
	}

}
