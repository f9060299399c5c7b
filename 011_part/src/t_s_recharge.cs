using System;

/// <summary>
/// A serializable recharge record that holds both an int DiamondPackId and a string id.
/// </summary>
[Serializable]
public class t_s_recharge : object
{
	public int DiamondPackId;

	public string id;

	public string DiamondPackName;

	public int DiamondNum;

	public float DiamondPackPrice;

	public int CurrencySign;
}
