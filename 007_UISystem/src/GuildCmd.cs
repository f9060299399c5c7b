using com.star.light.proto.player;
using Engine;

/// <summary>
/// The guild replies. S_C_GUILD answers GuildSender.reqGuildData: a player in a guild (guildID from
/// the player data) gets the guild and its members (GuildAndMemberMsg), one without gets the guilds
/// to join (GetAllGuildMsg); either goes to guildData.initData. S_C_GUILD_CREATE is the guild the
/// player made or joined.
/// </summary>
public class GuildCmd : NetCommand
{
	public override void addListens()
	{
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_GUILD, null, onGuild);
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_GUILD_CREATE, typeof(CreateGuildMsg), onGuildCreate);
	}

	public override void removeListens()
	{
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_GUILD, onGuild);
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_GUILD_CREATE, onGuildCreate);
	}

	void onGuild(object msg, PackageIn pkg)
	{
		if (ClientData.guildData.guildID > 0)
		{
			ClientData.guildData.initData((GuildAndMemberMsg)ProtobufUtility.GetProtoBufFromByte(pkg.readBody(), typeof(GuildAndMemberMsg)));
		}
		else
		{
			ClientData.guildData.initData((GetAllGuildMsg)ProtobufUtility.GetProtoBufFromByte(pkg.readBody(), typeof(GetAllGuildMsg)));
		}
	}

	void onGuildCreate(object msg, PackageIn pkg)
	{
		ClientData.guildData.changeMyGuildData((CreateGuildMsg)msg);
	}
}
