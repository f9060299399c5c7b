using System.Collections.Generic;
using com.star.light.proto.player;

/// <summary>
/// The player's cards and current deck group (counted from 1 as the UI shows it; the server counts
/// from 0). updateCards takes the card lists the server sends (PlayerMsg.card, CardCmdMsg.card,
/// BoxMsg.cards): a known card is refreshed, a new one added.
/// </summary>
public class CardData
{
	public int cardGroup = 1;

	private Dictionary<int, CardItemData> m_cards = new Dictionary<int, CardItemData>();

	public CardData()
	{
	}

	public void updateCards(List<CardMsg> cards)
	{
		for (int i = 0; i < cards.Count; i++)
		{
			CardItemData card;
			if (m_cards.TryGetValue(cards[i].cardId, out card))
			{
				card.changeData(cards[i]);
			}
			else
			{
				m_cards[cards[i].cardId] = new CardItemData(cards[i]);
			}
		}
	}

	/// <summary>
	/// Returns null for a card the player does not have.
	/// </summary>
	public CardItemData getCard(int cardId)
	{
		CardItemData card;
		m_cards.TryGetValue(cardId, out card);
		return card;
	}
}
