using System.Collections.Generic;

/// <summary>
/// One channel's page of the chat panel: the rows received on it, oldest first. setLanguage
/// refreshes a page's own texts when the language changes.
/// </summary>
public class ChatUiBase
{
	public List<ChatItemRowDataBase> rowList = new List<ChatItemRowDataBase>();

	public ChatUiBase()
	{
	}

	public virtual void setLanguage()
	{
	}

	public void addRow(ChatItemRowDataBase row)
	{
		rowList.Add(row);
	}

	public void clearRows()
	{
		for (int i = 0; i < rowList.Count; i++)
		{
			rowList[i].release();
		}
		rowList.Clear();
	}
}
