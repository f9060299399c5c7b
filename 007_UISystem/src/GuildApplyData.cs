/*
 * Holds one guild join application: the applicant's id, name, level and icon, plus message text.
 */
using com.star.light.proto.player;

public class GuildApplyData
{	
	public GuildApplyData()
	{
	}

	public string content { get; set; }
	public int icon { get; set; }
	public int lvl { get; set; }
	public string name { get; set; }
	public long userId { get; set; }

	public bool isMyDonate { get; set; }
}
