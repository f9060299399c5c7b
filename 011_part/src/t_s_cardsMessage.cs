using System;

/// <summary>
/// A serializable record of card message fields, where Name is an int rather than text.
/// </summary>
[Serializable]
public class t_s_cardsMessage : object
{
	public int CardMessageID;

	public int Name;

	public int Unit;

	public string Icon;
}
