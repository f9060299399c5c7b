using UISystem;

/// <summary>
/// A named part of a LuaUIStage. C# code that takes a part over calls noBind(); nothing on this
/// host binds parts to a Lua view, so there is nothing to undo.
/// </summary>
public class LuaUIPartBind
{
	public DisplayObject dis;

	public LuaUIPartBind(DisplayObject dis)
	{
		this.dis = dis;
	}

	public void noBind()
	{
	}
}
