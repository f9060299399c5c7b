/*
 * Serializable data; effectName has no initializer, so it is null until set.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_DelEffect_Data : AFC_Base_Data
	{
		public string effectName;
	}

}
