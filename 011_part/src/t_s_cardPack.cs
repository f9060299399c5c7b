using System;

/// <summary>
/// A serializable card pack record of public fields, with no methods or validation.
/// </summary>
[Serializable]
public class t_s_cardPack : object
{
	public int CardPackId;

	public int PackType;

	public int Quality;

	public int Area;

	public int Name;

	public string Image;

	public string CardEffect;

	public int TimeRequest;

	/// <summary>
	/// Gold and Gem are int arrays whose length this class does not fix, and they default to null.
	/// </summary>
	public int[] Gold;

	public int[] Gem;

	public int CardTypeNum;

	public int CardsNum;

	public int MinYellowCardNum;

	public int MinYellowCard;

	public int MinPurpleCardNum;

	public int MinPurpleCard;

	public int PinkChance;

	public int YellowChance;

	public int PurpleChance;

	public int WhiteChance;

	public int IsGuidePack;

	public string GuidePackReward;

	public string RandomPurpleCard;
}
