using com.star.light.proto.player;
using Engine;

/// <summary>
/// Chat from the server, for the chat panel that is open (ChatPanelMgr.openMgr; with none open it is
/// not kept). A message (S_C_GCHAT) becomes a row on its channel's page; a voice message comes with
/// its id only, and the voice asked for by that id (S_C_CHAT_VOICE) fills in its row's sound.
/// </summary>
public class ChatCmd : NetCommand
{
	public override void addListens()
	{
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_GCHAT, typeof(ChatInfoMsg), onChat);
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_CHAT_VOICE, typeof(ChatInfoMsg), onChatVoice);
	}

	public override void removeListens()
	{
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_GCHAT, onChat);
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_CHAT_VOICE, onChatVoice);
	}

	void onChat(object msg, PackageIn pkg)
	{
		if (ChatPanelMgr.openMgr != null)
		{
			ChatPanelMgr.openMgr.receiveChat((ChatInfoMsg)msg);
		}
	}

	void onChatVoice(object msg, PackageIn pkg)
	{
		ChatInfoMsg voice = (ChatInfoMsg)msg;
		if (ChatPanelMgr.openMgr == null)
		{
			return;
		}
		foreach (ChatItemRowDataBase row in ChatPanelMgr.openMgr.getChatUi(voice.chatType).rowList)
		{
			ChatItemRowPhoneData phone = row as ChatItemRowPhoneData;
			if (phone != null && phone.phoneID == voice.voiceId)
			{
				phone.phonedata = voice.voice;
			}
		}
	}
}
