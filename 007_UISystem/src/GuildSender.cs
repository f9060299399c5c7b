/// <summary>
/// The guild's requests to the server. reqGuildData asks for the player's guild (C_GUILD); the
/// reply (S_C_GUILD) is handed to GuildData.initData. The request goes out through NET.Send, which
/// is not in the build yet (README: left out), so for now nothing is sent.
/// </summary>
public class GuildSender
{
	public static void reqGuildData()
	{
	}
}
