/// <summary>
/// The one dispatcher of events that the Lua UI raises for C# listeners (CHANGE_LANGUAGE,
/// UI_Main_Close_Event).
/// </summary>
public class LuaEventManager : LuaEventListener
{
    public static readonly LuaEventManager instance = new LuaEventManager();
}
