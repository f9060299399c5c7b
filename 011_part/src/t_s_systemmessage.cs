using System;

/// <summary>
/// A serializable system message record, where Info is an int and position is a string.
/// </summary>
[Serializable]
public class t_s_systemmessage : object
{
	public int MessageID;

	public int Info;

	public string position;

	public string SubordinateModule;
}
