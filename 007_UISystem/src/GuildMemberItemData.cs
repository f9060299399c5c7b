using com.star.light.proto.player;

/// <summary>
/// One member of a guild as the server sends it: rewardCup is the member's trophies.
/// </summary>
public class GuildMemberItemData
{
	public long userId;
	public string name;
	public int rewardCup;

	public GuildMemberItemData(GuildMemberMsg msg)
	{
		userId = msg.userId;
		name = msg.name;
		rewardCup = msg.rewardCup;
	}
}
