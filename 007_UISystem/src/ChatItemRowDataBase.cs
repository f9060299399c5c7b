using com.star.light.proto.player;

/// <summary>
/// One row of the chat: who spoke (id, name, VIP level, job, guild), when (server seconds), on which
/// channel, and whether it is text or voice. Create makes the row a received ChatInfoMsg shows:
/// a voice row when the message carries a voice id or voice data, else a text row broken into
/// its lines.
/// </summary>
public class ChatItemRowDataBase
{
	public string para1 = string.Empty;
	public string speakerName = string.Empty;
	public long speakerID;
	public int vipLv;
	public int job;
	public ChatData.ItemType itemType;
	public long sendTime;
	public ChatData.ChatType chatType;
	public string guildName = string.Empty;
	public int guildIconIndex;

	public ChatItemRowDataBase()
	{
	}

	public static ChatItemRowDataBase Create(ChatInfoMsg msg)
	{
		ChatItemRowDataBase row;
		if (msg.voiceId != 0 || msg.voice != null && msg.voice.Length > 0)
		{
			ChatItemRowPhoneData phone = new ChatItemRowPhoneData();
			phone.phoneID = msg.voiceId;
			phone.phonedata = msg.voice;
			phone.phonetime = msg.timeLeng;
			row = phone;
		}
		else
		{
			ChatItemRowStringData text = new ChatItemRowStringData();
			text.content = msg.content;
			text.initItem();
			row = text;
		}
		row.para1 = msg.para1;
		row.speakerName = msg.speakerName;
		row.speakerID = msg.speakerId;
		row.vipLv = msg.vipLv;
		row.job = msg.jobId;
		row.sendTime = msg.sendTime;
		row.chatType = msg.chatType;
		row.guildIconIndex = msg.guildIcron;
		return row;
	}

	public virtual void release()
	{
	}
}
