using System.Collections.Generic;
using com.star.light.proto.player;

/// <summary>
/// A card bag (chest) as the server sends it: which pack it is (cardPackId, a t_s_cardPack row),
/// its kind and slot, when its opening started, its stars, and the cards it gave once opened.
/// </summary>
public class CardBagItemData
{
	public long boxId;
	public int cardPackId;
	public int boxType;
	public int num;
	public int startTime;
	public int starNum;
	public int index;
	public List<CardMsg> cards;

	public CardBagItemData(BoxMsg msg)
	{
		boxId = msg.boxId;
		cardPackId = msg.cardPackId;
		boxType = msg.boxType;
		num = msg.num;
		startTime = msg.startTime;
		starNum = msg.starNum;
		index = msg.index;
		cards = msg.cards;
	}
}
