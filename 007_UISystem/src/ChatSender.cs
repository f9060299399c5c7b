/*
 * Turns a chat row into a ChatInfoMsg and sends it. Two exact text commands are caught first; they
 * act on the client and send nothing. Voice goes out either inline, as a duration plus data, or by
 * id through a separate call.
 */
using com.star.light.proto.player;
using UnityEngine;

public class ChatSender
{
    public ChatSender()
    {
    }

    public static void sendChatMsg(ChatItemRowDataBase _chatData)
    {
		if (_chatData.itemType == ChatData.ItemType.Text)
		{
			ChatItemRowStringData _chatStrData = _chatData as ChatItemRowStringData;
			// These exact contents are handled on the client and return before any message is
			// built.
			if (_chatStrData.content == "cod:showlog")
			{
				RareApp.Instance().ShowLog();
				return;
			}
			else if (_chatStrData.content == "cod:opentestgoods")
			{
				ClientData.shopData.openTestGoods = true;
				return;
			}
		}
		ChatInfoMsg chat = new ChatInfoMsg();
		chat.speakerId = _chatData.speakerID;
		chat.speakerName = _chatData.speakerName;
		chat.vipLv = _chatData.vipLv;
		// The send time is the client's stored system time, cast to int.
		chat.sendTime = (int)ClientData.system.systemtime;
		chat.chatType = _chatData.chatType;

		if (_chatData.itemType == ChatData.ItemType.Text)
		{
			ChatItemRowStringData _chatStrData = _chatData as ChatItemRowStringData;
			chat.content = _chatStrData.content;
		}
        else if (_chatData.itemType == ChatData.ItemType.Phone) 
        {
			ChatItemRowPhoneData _chatPhoneData = _chatData as ChatItemRowPhoneData;
			// The duration is rounded up to a whole number: 2.1 becomes 3.
			chat.timeLeng = (int)Mathf.Ceil(_chatPhoneData.phonetime);
			chat.voice = _chatPhoneData.phonedata;
		}

		NET.Send(NetType.C_CHAT, chat);
	}

	public static void sendChatVoice(long phoneId,ChatData.ChatType chatType)
	{
		ChatInfoMsg chat = new ChatInfoMsg();
		chat.voiceId = phoneId;
		chat.chatType = chatType;
		NET.Send(NetType.C_CHAT_VOICE, chat);
    }
}
