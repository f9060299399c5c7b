using UnityEngine;
using Client;

/// <summary>
/// Global data.
/// </summary>
public partial class GlobalData
{
	/// <summary>
	/// 是否是地图编辑器
	/// </summary>
	public static bool mapEdtor = false;

	/// <summary>
	/// 是否要读取y源代码lua代码
	/// </summary>
	public static bool readLuaSrc = false;
	
	/// <summary>
	/// Gets the height of the map.
	/// </summary>
	/// <value>The height of the map.</value>
	public static float mapHeight = 0;
}
