/// <summary>
/// A voice row: the compressed recording (phonedata, as RecordPhone makes it; empty until fetched
/// by phoneID), its length in seconds, and whether it has been played.
/// </summary>
public class ChatItemRowPhoneData : ChatItemRowDataBase
{
	public byte[] phonedata;
	public float phonetime;
	public long phoneID;
	public bool isPlayed;

	public ChatItemRowPhoneData()
	{
		itemType = ChatData.ItemType.Phone;
	}

	public override void release()
	{
		phonedata = null;
	}
}
