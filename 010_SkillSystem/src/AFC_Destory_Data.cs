/*
 * Serializable data with no fields; the destroy command ignores its data.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_Destory_Data : AFC_Base_Data
	{
	}
}
