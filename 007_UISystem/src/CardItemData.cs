using com.star.light.proto.player;

/// <summary>
/// One card the player has, as the server last sent it, with its t_s_card row. cardPos holds the
/// card's slot in each deck group, "g1,g2,g3" (0: not in that group).
/// </summary>
public class CardItemData
{
	public int cardId;
	public int cardNum;
	public int cardLvl;
	public string cardPos;
	public int addNum;
	public t_s_card cardDB;

	public CardItemData(CardMsg msg)
	{
		changeData(msg);
	}

	public void changeData(CardMsg msg)
	{
		cardId = msg.cardId;
		cardNum = msg.cardNum;
		cardLvl = msg.cardLvl;
		cardPos = msg.cardPos;
		addNum = msg.addNum;
		CfgData.card.TryGetValue(cardId, out cardDB);
	}
}
