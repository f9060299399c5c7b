using com.star.light.proto.player;

/// <summary>
/// One member of a guild as the server sends it: post is the member's rank in the guild (vaction),
/// rewardCup the member's trophies, denote the cards given this week.
/// </summary>
public class GuildMemberItemData
{
	public long userId;
	public string name;
	public int iconIndex;
	public int denote;
	public int post;
	public int rewardCup;
	public int arenaLv;
	public int guildScore;

	public GuildMemberItemData(GuildMemberMsg msg)
	{
		userId = msg.userId;
		name = msg.name;
		iconIndex = msg.icron;
		denote = msg.denote;
		post = msg.vaction;
		rewardCup = msg.rewardCup;
		arenaLv = msg.arenaLvl;
		guildScore = msg.guildScore;
	}
}
