using com.star.light.proto.player;
using Engine;

/// <summary>
/// The mailbox's replies. The mailbox (EmailData) is made and kept by the Lua UI, so each reply goes to
/// a Lua function that hands it on: the mail list (S_C_ANSWER_MAIL_LIST) to ReceiveMailList
/// (EmailData.initData), one mail's content (S_C_ANSWER_MAIL) to ReceiveMail, and the result of a take
/// or delete (S_C_MAIL_RESULT) to ReceiveMailResult (EmailData.getMailResult).
/// </summary>
public class EmailCmd : NetCommand
{
	public override void addListens()
	{
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_ANSWER_MAIL_LIST, typeof(MailInfoListMsg), onMailList);
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_ANSWER_MAIL, typeof(MailInfoMsg), onMail);
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_MAIL_RESULT, typeof(PropertyMsg), onMailResult);
	}

	public override void removeListens()
	{
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_ANSWER_MAIL_LIST, onMailList);
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_ANSWER_MAIL, onMail);
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_MAIL_RESULT, onMailResult);
	}

	void onMailList(object msg, PackageIn pkg)
	{
		LuaSystem.ins.CallFunction("ReceiveMailList", null, msg);
	}

	void onMail(object msg, PackageIn pkg)
	{
		LuaSystem.ins.CallFunction("ReceiveMail", null, msg);
	}

	void onMailResult(object msg, PackageIn pkg)
	{
		LuaSystem.ins.CallFunction("ReceiveMailResult", null, msg);
	}
}
