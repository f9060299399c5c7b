/// <summary>
/// Groups event name strings into three holder classes of static fields: battle values, soldier
/// spawning and UI screens. Each value is a plain string, so the code that dispatches an event and
/// the code that listens for it must use the same value to meet.
/// </summary>
public class EventType_Battle {

	public static string BATTLE_PLAYER_HP_CHAGNGE = "BATTLE_PLAYER_HP_CHAGNGE";
	public static string BATTLE_PLAYER_ARMOR_CHAGNGE = "BATTLE_PLAYER_ARMOR_CHAGNGE";
	
	public static string BATTLE_MONSTOR_HP_CHAGNGE = "BATTLE_MONSTOR_HP_CHAGNGE";
	public static string BATTLE_MONSTOR_HP_PLAYERHIT_CHAGNGE = "BATTLE_MONSTOR_HP_PLAYERHIT_CHAGNGE";	//在玩家受到攻击受伤时会派发此事件（BATTLE_MONSTOR_HP_CHAGNGE则在正常攻击怪物时派发）
	public static string BATTLE_MONSTOR_ARMOR_CHAGNGE = "BATTLE_MONSTOR_ARMOR_CHAGNGE";

	public static string BATTLE_UI_HP_CHAGNGE = "BATTLE_UI_HP_CHAGNGE";
}

class EventType_Soldier {

	public static string UI_Btn_Click_Over = "UI_Btn_Click_Over";		//pc 新建士兵按钮点击结束 
	public static string UI_Soldier_Depart = "UI_Soldier_Depart";		//新建一个士兵的消息  out: 士兵ID		
	public static string UI_Enemy_Changed = "UI_Enemy_Changed";			//敌人改变	
	public static string UI_Add_Soldier = "UI_Add_Soldier";				//添加一个士兵槽在右上角
	public static string UI_Next_Soldier_Update = "UI_Next_Soldier_Update";	//下一个士兵进度改变
	public static string UI_Next_Cd_Time_Update = "UI_Next_Cd_Time_Update";	//下一个士兵CD时间改变	
	public static string UI_Effect_Over = "UI_Effect_Over";				//特效结束

	public static string UI_Click_Begin = "UI_Click_Begin";				//点击开始战斗，(PC不用)
	
	/// <summary>
	/// The string value here is mixed case and differs from the field name, so use the field rather
	/// than retyping its name.
	/// </summary>
	public static string SUMMON_MONSTER_EVENT = "Summon_Monster_Event"; //出第几波怪
}
class EventType_UI {
	public static string UI_Screen_Change = "UI_Screen_Change";			// 横竖屏切换

	public static string UI_OPEN_EVENT = "UI_OPEN_EVENT";
	public static string UI_CLOSE_EVENT = "UI_CLOSE_EVENT";

	/// <summary>
	/// These two values are lower case, unlike the field names.
	/// </summary>
	public static string UI_JOYSTICK_SHOW = "ui_joystick_show";
	public static string UI_JOYSTICK_HIDE = "ui_joystick_hide";
}
