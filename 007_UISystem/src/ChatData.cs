/// <summary>
/// The chat's kinds: a row is text or a voice message (ItemType), sent to a channel (ChatType, the
/// message's own channel enum, which this class shares by deriving from the message so that rows
/// and messages carry the same values), and ChatCallBack, the call made when a recording or a
/// playback ends.
/// </summary>
public class ChatData : com.star.light.proto.player.ChatInfoMsg
{
	public enum ItemType
	{
		Text,
		Phone,
	}

	public delegate void ChatCallBack();
}
