using System.Collections.Generic;

/// <summary>
/// A text row: its content broken into display lines of at most ROW_LENGTH characters
/// (chatItemList, one ChatItemPartStringData a line) and the row's height, ROW_HEIGHT a line.
/// </summary>
public class ChatItemRowStringData : ChatItemRowDataBase
{
	public const int ROW_LENGTH = 24;
	public const int ROW_HEIGHT = 26;

	public string content = string.Empty;
	public int itemHeight;
	public List<ChatItemPartDataBase> chatItemList = new List<ChatItemPartDataBase>();

	public ChatItemRowStringData()
	{
		itemType = ChatData.ItemType.Text;
	}

	public void initItem()
	{
		BreakRowStr(content);
	}

	/// <summary>
	/// Returns the first line of str; rest gets what follows it (empty when str fits one line).
	/// </summary>
	public string BreakStr(string str, ref string rest)
	{
		if (str.Length <= ROW_LENGTH)
		{
			rest = string.Empty;
			return str;
		}
		rest = str.Substring(ROW_LENGTH);
		return str.Substring(0, ROW_LENGTH);
	}

	public void BreakRowStr(string content)
	{
		chatItemList.Clear();
		string rest = content;
		do
		{
			ChatItemPartStringData part = new ChatItemPartStringData();
			part.init(BreakStr(rest, ref rest));
			chatItemList.Add(part);
		}
		while (rest.Length > 0);
		itemHeight = chatItemList.Count * ROW_HEIGHT;
	}

	public override void release()
	{
		chatItemList.Clear();
	}
}
