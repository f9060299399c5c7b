/// <summary>
/// A run of text in a chat row: one displayed line of the message.
/// </summary>
public class ChatItemPartStringData : ChatItemPartDataBase
{
	public string myStr = string.Empty;

	public ChatItemPartStringData()
	{
	}

	public void init(string str)
	{
		myStr = str;
	}
}
