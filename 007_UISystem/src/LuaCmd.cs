/// <summary>
/// The Lua UI's own requests and their replies. Nothing in the build sends a request through it, so it
/// listens for nothing yet.
/// </summary>
public class LuaCmd : NetCommand
{
	public override void addListens()
	{
	}

	public override void removeListens()
	{
	}
}
