using System;

/// <summary>
/// A serializable record of six public int fields for a card level, with no behaviour.
/// </summary>
[Serializable]
public class t_s_cardLevel : object
{
	public int cardLevelID;

	public int coins;

	public int Cards;

	public int charDataId;

	public int ExpGet;

	public int CardRarity;
}
