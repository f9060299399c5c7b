using Client;
using Engine;
using Engine.Utility;

/// <summary>
/// The game's application: the engine app that the start component drives each frame.
/// </summary>
public class RareApp : BaseApp
{
    private static RareApp s_Inst = null;

    public static RareApp Instance()
    {
        if (null == s_Inst)
        {
            s_Inst = new RareApp();
        }
        return s_Inst;
    }

    /// <summary>
    /// The input manager's keys go to the main character's controller (its combos), and are eaten
    /// once there is a main character; all else passes on.
    /// </summary>
    public override bool OnMessage(MessageCode code, object param1 = null, object param2 = null, object param3 = null)
    {
        if (code != MessageCode.KEY_DOWN && code != MessageCode.KEY_UP)
        {
            return false;
        }
        IObjView main = ClientGlobal.Instance().GetCharacterSystem().getMainCharacter();
        if (main == null)
        {
            return false;
        }
        main.getSkillPart().getCtrl().OnMessage(code, param1, param2, param3);
        return true;
    }

    /// <summary>
    /// Turns on the engine's trace log (the "cod:showlog" chat command).
    /// </summary>
    public void ShowLog()
    {
        DeBugLogger.logLevel = LogLevel.LogLevel_Trace;
    }
}
