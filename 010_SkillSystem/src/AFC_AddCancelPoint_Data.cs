/*
 * Serializable data holding one cancelLevel, which is 0 unless the int constructor sets it.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_AddCancelPoint_Data : AFC_Base_Data
	{
		public int cancelLevel = 0;
		
		public AFC_AddCancelPoint_Data()
		{
		}
		
		public AFC_AddCancelPoint_Data(int cancelLevel)
		{
			this.cancelLevel = cancelLevel;
		}
	}
}
