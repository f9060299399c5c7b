using com.star.light.proto.player;

/// <summary>
/// The chat panel's pages and state: a page for the world channel (which also shows admin and
/// announcement messages), the guild channel and private chat. receiveChat turns a message the
/// server sent into a row on its channel's page. The guild page is shown only while the player has
/// a guild (its rows go when it is hidden). isTape is true while recording, isPlay while a voice
/// plays, voiceIsSending while a recording is on its way.
/// </summary>
public class ChatPanelMgr
{
	public bool isTape;
	public bool isPlay;
	public bool voiceIsSending;

	public bool guildChatShow;

	/// <summary>
	/// The manager of the chat panel that is open (from init to closePanel): the server's chat
	/// reaches it (ChatCmd). Null while none is.
	/// </summary>
	public static ChatPanelMgr openMgr;

	private ChatUiBase m_worldUi = new ChatUiBase();
	private ChatUiBase m_guildUi = new ChatUiBase();
	private ChatPrivateUi m_privateUi = new ChatPrivateUi();

	public ChatPanelMgr()
	{
	}

	public void init(object panel)
	{
		openMgr = this;
		ClientData.guildData.addEventListener(GuildData.INIT_DATA, guildDataInit);
		guildDataInit(null);
	}

	public void closePanel(GEvent e)
	{
		if (isTape)
		{
			RecordPhone.GetInstance().StopRecord();
			isTape = false;
		}
		isPlay = false;
		if (openMgr == this)
		{
			openMgr = null;
		}
		ClientData.guildData.removeEventListener(GuildData.INIT_DATA, guildDataInit);
	}

	public void changeGuildChat(int show)
	{
		guildChatShow = show == 1;
		if (!guildChatShow)
		{
			m_guildUi.clearRows();
		}
	}

	public void guildDataInit(GEvent e)
	{
		changeGuildChat(ClientData.guildData.hasGuild ? 1 : 0);
	}

	public void setLanguage(GEvent e)
	{
		m_worldUi.setLanguage();
		m_guildUi.setLanguage();
		m_privateUi.setLanguage();
	}

	public ChatUiBase getChatUi(ChatData.ChatType chatType)
	{
		if (chatType == ChatData.ChatType.GUILD)
		{
			return m_guildUi;
		}
		if (chatType == ChatData.ChatType.PRIVATE)
		{
			return m_privateUi;
		}
		return m_worldUi;
	}

	/// <summary>
	/// A guild message while the guild page is hidden is dropped (returns null).
	/// </summary>
	public ChatItemRowDataBase receiveChat(ChatInfoMsg msg)
	{
		if (msg.chatType == ChatData.ChatType.GUILD && !guildChatShow)
		{
			return null;
		}
		ChatItemRowDataBase row = ChatItemRowDataBase.Create(msg);
		getChatUi(row.chatType).addRow(row);
		return row;
	}
}
