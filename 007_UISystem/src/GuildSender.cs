/// <summary>
/// The guild's requests to the server. reqGuildData asks for the player's guild (C_GUILD, no body);
/// the reply (S_C_GUILD) is handed to GuildData.initData by GuildCmd.
/// </summary>
public class GuildSender
{
	public static void reqGuildData()
	{
		NET.Send(NetType.C_GUILD, null);
	}
}
