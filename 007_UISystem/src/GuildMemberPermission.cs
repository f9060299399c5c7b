/// <summary>
/// What the player's post in the guild allows; GuildData keeps one for the player's guild and
/// drops it on release.
/// </summary>
public class GuildMemberPermission
{
}
