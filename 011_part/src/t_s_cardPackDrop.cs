using System;

/// <summary>
/// A serializable drop record with an int ID, a name and an int Quality.
/// </summary>
[Serializable]
public class t_s_cardPackDrop : object
{
	public int ID;

	public string name;

	public int Quality;
}
