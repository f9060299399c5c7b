using UISystem;

/// <summary>
/// Closes the Lua-driven windows (the Lua side opens them).
/// </summary>
public class LuaUISystem
{
	private static LuaUISystem _ins;
	public static LuaUISystem ins
	{
		get
		{
			if (_ins == null)
			{
				_ins = new LuaUISystem();
			}
			return _ins;
		}
	}

	/// <summary>
	/// Closes the window: its object is destroyed and the wrapper released.
	/// </summary>
	public void CloseUI(LuaUIStage stage)
	{
		if (stage == null || stage.isRelease)
		{
			return;
		}
		stage.destroyGameObject();
		stage.release();
	}
}
