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
    /// Turns on the engine's trace log (the "cod:showlog" chat command).
    /// </summary>
    public void ShowLog()
    {
        DeBugLogger.logLevel = LogLevel.LogLevel_Trace;
    }
}
