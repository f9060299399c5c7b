/// <summary>
/// The battle's data and events: Battle_Get_Medals is raised when the player's medal count changes.
/// </summary>
public class BattleData : LuaEventListener
{
	public const string Battle_Get_Medals = "Battle_Get_Medals";
}
