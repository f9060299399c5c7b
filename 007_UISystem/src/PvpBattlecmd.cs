/// <summary>
/// The battle's sync replies (moves, actions, hurts). Nothing in the build sends them (the battle's
/// sync senders are not here), so it listens for nothing yet.
/// </summary>
public class PvpBattlecmd : NetCommand
{
	public override void addListens()
	{
	}

	public override void removeListens()
	{
	}
}
