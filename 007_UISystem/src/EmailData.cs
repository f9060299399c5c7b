using System.Collections.Generic;
using com.star.light.proto.player;

/// <summary>
/// The mailbox: the mails of the server's mail list, newest first, and the results of taking and
/// deleting them. The server answers a take or delete (take all 5176, delete all 5177, take one
/// 5178, delete one 5179) with a PropertyMsg: param_1 the request, param_4 the mails done, param_5
/// whether any was. A mail with attachments left is kept by a delete.
/// </summary>
public class EmailData : LuaEventListener
{
	public const string Get_All_Email_List = "Get_All_Email_List";
	public const string Get_One_Mail_Succeed = "Get_One_Mail_Succeed";
	public const string Get_One_Mail_Failed = "Get_One_Mail_Failed";
	public const string Get_New_Mails = "Get_New_Mails";

	private List<EmailItemData> m_list = new List<EmailItemData>();

	public EmailData()
	{
	}

	public List<EmailItemData> myEmailItemList {
		get { return m_list; }
	}

	public void initData(MailInfoListMsg info)
	{
		m_list.Clear();
		addMails(info);
		dispatchEventWith(Get_All_Email_List, m_list);
	}

	/// <summary>
	/// Adds the mails not yet listed.
	/// </summary>
	public void getNewEmails(MailInfoListMsg info)
	{
		addMails(info);
		dispatchEventWith(Get_New_Mails, m_list);
	}

	private void addMails(MailInfoListMsg info)
	{
		for (int i = 0; i < info.mailInfo.Count; i++)
		{
			if (getItemDataById(info.mailInfo[i].mailId) == null)
			{
				m_list.Add(new EmailItemData(info.mailInfo[i]));
			}
		}
		m_list.Sort((a, b) => b.sendTime.CompareTo(a.sendTime));
	}

	public int getNoReadEmailNum()
	{
		return m_list.FindAll(m => !m.isRead).Count;
	}

	public void getMailResult(PropertyMsg result)
	{
		bool take = result.param_1 == NetType.C_GET_ALL_MAIL_ATTACH || result.param_1 == NetType.C_GET_ONE_MAIL_ATTACH;
		for (int i = 0; i < result.param_4.Count; i++)
		{
			EmailItemData item = getItemDataById(result.param_4[i]);
			if (item == null)
			{
				continue;
			}
			if (take)
			{
				item.getMailSucceed();
			}
			else
			{
				deleteOneMailById(item.mailId);
			}
		}
		if (take)
		{
			dispatchEventWith(result.param_5 ? Get_One_Mail_Succeed : Get_One_Mail_Failed, result.param_4);
		}
		else
		{
			dispatchEventWith(Get_All_Email_List, m_list);
		}
	}

	public void deleteAllNoAttachMails()
	{
		List<EmailItemData> done = m_list.FindAll(m => !m.hasAttach);
		for (int i = 0; i < done.Count; i++)
		{
			deleteOneMailById(done[i].mailId);
		}
	}

	/// <summary>
	/// True when some mail has no attachments left, so a delete-all removes something.
	/// </summary>
	public bool canDeleteAllMails()
	{
		return m_list.Exists(m => !m.hasAttach);
	}

	public void deleteOneMailById(long mailId)
	{
		EmailItemData item = getItemDataById(mailId);
		if (item != null)
		{
			item.release();
			m_list.Remove(item);
		}
	}

	public EmailItemData getItemDataById(long id)
	{
		return m_list.Find(m => m.mailId == id);
	}

	public override void release()
	{
		m_list.Clear();
		base.release();
	}
}
