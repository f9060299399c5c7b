using System;

/// <summary>
/// A serializable shop record of public int fields and one image string, with no methods.
/// </summary>
[Serializable]
public class t_s_shop : object
{
	public int Id;

	public int GoodsName;

	public int Type;

	public int GoodsParameter;

	public int Quantity;

	public int ArenaLevel;

	public string ImageResource;

	public int GoldCost;

	public int DiamondCost;

	public int IsTestGoods;
}
