using System;
namespace SkillSystem
{
	/// <summary>
	/// 帧进行暂停命令的数据基类。
	/// </summary>
	[Serializable]
	public class AFC_Paused_Data : AFC_Base_Data
	{
	}
	
}
