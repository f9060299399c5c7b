using System.Collections.Generic;
using com.star.light.proto.player;

/// <summary>
/// One mail as the mail list gives it: its attachments (attachProp[i] x attachCount[i]), whether it
/// was read and its attachments taken (mailState 0 new, 1 read, 2 taken), and its age (days and
/// Seconds since sendTime on the server's clock, strSendTime the date shown).
/// </summary>
public class EmailItemData
{
	public long mailId;
	public bool isRead;
	public bool isReceive;
	public int sendTime;
	public int days;
	public int Seconds;
	public string mailTitle = string.Empty;
	public string mailBody = string.Empty;
	public string strSendTime = string.Empty;
	public List<int> attachProp = new List<int>();
	public List<int> attachCount = new List<int>();

	public EmailItemData()
	{
	}

	public EmailItemData(MailInfoMsg msg)
	{
		mailId = msg.mailId;
		isRead = msg.mailState >= 1;
		isReceive = msg.mailState == 2;
		sendTime = msg.sendTime;
		mailTitle = msg.mailTitle;
		mailBody = msg.mailBody;
		attachProp = new List<int>(msg.attachProp);
		attachCount = new List<int>(msg.attachCount);
		Seconds = UnityEngine.Mathf.Max((int)(ClientData.system.systemtime - sendTime), 0);
		days = Seconds / 86400;
		strSendTime = TimeUtil.getDatatimeBySceond(sendTime).ToString("yyyy-MM-dd HH:mm");
	}

	/// <summary>
	/// True while the mail has attachments not yet taken.
	/// </summary>
	public bool hasAttach {
		get { return attachProp.Count > 0 && !isReceive; }
	}

	/// <summary>
	/// The server has handed over the attachments: the mail is read and taken.
	/// </summary>
	public void getMailSucceed()
	{
		isRead = true;
		isReceive = true;
	}

	public void release()
	{
		attachProp.Clear();
		attachCount.Clear();
	}
}
