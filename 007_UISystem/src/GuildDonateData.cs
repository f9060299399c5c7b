/*
 * Holds one guild card-donation request with its counts and sender. lastTime is the system time
 * minus sendTime, floored at 0 when sendTime is ahead.
 */
using UnityEngine;

public class GuildDonateData
{
	public GuildDonateData()
	{
	}

	public int cardId { get; set; }
	public int currNum { get; set; }
	public int sendTime{ get; set; }
	public int maxNum{ get; set; }
	public long userId{ get; set; }
	public string userName{ get; set; }
	public int denotedNum{ get; set; }

	public int lastTime{
		get{
			int t = (int)(ClientData.system.systemtime - sendTime);
			t = Mathf.Max(0, t);
			return t;
		}
	}

	public bool isMyDonate { get; set; }
}
