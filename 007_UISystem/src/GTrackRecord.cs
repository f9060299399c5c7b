/// <summary>
/// The steps of the login that GameRecord records: the player check sent, a character being made,
/// the character logged in, the socket's login sent.
/// </summary>
public enum GTrackRecord
{
	Record_EnterGame,
	Record_Role,
	Record_RoleSuc,
	Record_InGame,
}
