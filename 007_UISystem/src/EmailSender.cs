/*
 * Sends mail requests through NET.Send. Listing, taking all attachments and deleting all mail go
 * with no body, while viewing, taking one attachment and deleting one mail wrap the mail id in a
 * MailCommonMsg.
 */
using com.star.light.proto.player;



public class EmailSender
{
	public EmailSender ()
	{
	}


	public static void getAllMailList()
	{
		// A null body makes NET send the packet header only.
		NET.Send(NetType.C_REQUEST_MAIL_LIST, null);
	}

	public static void lookOneMailInfo(long mailId)
	{
		MailCommonMsg mail = new MailCommonMsg();
		mail.mailId = mailId;
		NET.Send(NetType.C_VIEW_MAIL_INFO, mail);
	}

	public static void getAllMailAttach()
	{
		NET.Send(NetType.C_GET_ALL_MAIL_ATTACH, null);
	}

	public static void deleteAllMail()
	{
		NET.Send(NetType.C_DELETE_ALL_MAIL, null);
	}

	public static void getOneMailAttach(long mailId)
	{
		MailCommonMsg mail = new MailCommonMsg();
		mail.mailId = mailId;
		NET.Send(NetType.C_GET_ONE_MAIL_ATTACH, mail);
	}

	public static void deleteOneMail(long mailId)
	{
		MailCommonMsg mail = new MailCommonMsg();
		mail.mailId = mailId;
		NET.Send(NetType.C_DELETE_ONE_MAIL, mail);
	}
}
