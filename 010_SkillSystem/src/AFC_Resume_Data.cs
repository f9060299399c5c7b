using System;
namespace SkillSystem
{
	/// <summary>
	/// 恢复执行命令的数据基类。
	/// 
	/// 使用前需暂停。
	/// 
	/// 节点参数传入对象：无
	/// </summary>
	[Serializable]
	public class AFC_Resume_Data : AFC_Base_Data
	{
	}

}
