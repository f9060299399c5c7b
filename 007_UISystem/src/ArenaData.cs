/*
 * Exposes the player's arena level, read from the shared client user data.
 */
using UnityEngine;

public class ArenaData : LuaEventListener
{
	//升级消息
	public static string LEVEL_UP = "LEVEL_UP";
	//用户斗技的等级
	public int arenaLevel
	{
		get { return ClientData.userData.userInfoData.arenaLv; }
	}
}
