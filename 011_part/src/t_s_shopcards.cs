using System;

/// <summary>
/// A serializable record whose four Chance fields are int arrays that default to null.
/// </summary>
[Serializable]
public class t_s_shopcards : object
{
	public int Id;

	public int GoodsTypes;

	public int[] Chance1;

	public int[] Chance2;

	public int[] Chance3;

	public int[] Chance4;
}
