using System;

/// <summary>
/// A serializable map record of public fields, with no behaviour or validation.
/// </summary>
[Serializable]
public class t_s_map : object
{
	public int MapId;

	public string MapName;

	public int MapArenaLevel;

	public string Resource;
}
