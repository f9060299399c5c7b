/*
 * String names of events shared with Lua. Some values differ from their constant names, for
 * example PLAYER_LEVEL_UP is "EVENT_LEVEL_UP", so listeners have to match the value.
 */
using UnityEngine;

public class LuaEventType
{
    public const string CHANGE_LANGUAGE = "CHANGE_LANGUAGE";

	public const string PLAYER_LEVEL_UP = "EVENT_LEVEL_UP";
    public const string PLAYER_EXP_CHANGE = "PLAYER_EXP_CHANGE";

	public const string PVP_MATCH_SUCCEED = "PVP_MATCH_SUCCEED";
	public const string GOLD_NUM_CHANGE = "GOLD_NUM_CHANGE";
	public  const string DIAMOND_NUM_CHANGE = "DIAMOND_NUM_CHANGE";
	public const string DIAMOND_NUM_ADD_EVENT = "DIAMOND_NUM_ADD_EVENT";
	public const string GOLD_NUM_ADD_EVENT = "GOLD_NUM_ADD_EVENT";
	public const string EXP_NUM_ADD_EVENT = "EXP_NUM_ADD_EVENT";
	public const string WIN_PACK_STAR_NUM_ADD_EVENT = "WIN_PACK_STAR_NUM_ADD_EVENT";

	public const string UI_Main_Close_Event = "UI_Main_Close_Event";
}
