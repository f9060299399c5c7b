using UnityEngine;

/// <summary>
/// Records how far a login got (GTrackRecord). There is no tracking service here: each record is
/// written to the log.
/// </summary>
public class GameRecord
{
	public static void SendGameRecord(GTrackRecord record)
	{
		Debug.Log("GameRecord: " + record);
	}
}
