using UISystem;

/// <summary>
/// A named part of a LuaUIStage. A part is bound to the window's Lua view unless C# code takes it
/// over with noBind().
/// </summary>
public class LuaUIPartBind
{
	public DisplayObject dis;
	public bool isBind = true;

	public LuaUIPartBind(DisplayObject dis)
	{
		this.dis = dis;
	}

	public void noBind()
	{
		isBind = false;
	}
}
