/// <summary>
/// The match's replies (a PVP match joined, found, left). Nothing in the build sends a match request
/// (C_SJOIN_PVP and the rest go out from the battle UI, which is not here), so it listens for nothing
/// yet.
/// </summary>
public class PvpCmd : NetCommand
{
	public override void addListens()
	{
	}

	public override void removeListens()
	{
	}
}
