/*
 * Holds one guild challenge post; lastTime is the system time minus sendTime, clamped so a future
 * sendTime reads as 0.
 */
using UnityEngine;

public class GuildChallegeData
{
	public GuildChallegeData()
	{
	}

	public string context { get; set; }

	public int score { get; set; }

	public int sendTime { get; set; }

	public long userId { get; set; }

	public string userName { get; set; }

	public bool isMyChallege {get;set;}

	public int lastTime{
		get{
			int t = (int)(ClientData.system.systemtime - sendTime);
			t = Mathf.Max(0, t);
			return t;
		}
	}
	
}
