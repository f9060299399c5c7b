/// <summary>
/// A single card offered by the shop, built from a server ShopCardMsg instead of a shop config row,
/// so it overrides the properties that would read db. Stock is the rarity's purchase limit from
/// BuyCardsNumLimit minus the count in the message. For example, with limits "10,5,2", rarity 2 and
/// count 3, maxStock is 5 and goodsNum is 2. changeData refreshes these values when the server
/// sends an update, and the card is always bought with gold.
/// </summary>
public class GoodsItemData_Card : GoodsItemData
{
    private t_s_card m_cardDB;
    private long m_goodsId;
    private int m_cost;
    private int m_maxStock;
    private int m_stock;
    private int m_index;

    public GoodsItemData_Card(com.star.light.proto.player.ShopCardMsg msg)
    {
        if (!CfgData.card.ContainsKey(msg.cardTempId))
        {
            Engine.Utility.DeBugLogger.LogError("t_s_card û������ id = ", msg.cardTempId);
            return;
        }
        m_cardDB = CfgData.card[msg.cardTempId];

        string str = CfgData.config["BuyCardsNumLimit"].ConfigValue;
        string[] splits = str.Split(',');
        // Rarity is 1-based, so it is shifted by one to index the comma-separated limits.
        m_maxStock = int.Parse(splits[m_cardDB.Rarity - 1]);
        m_stock = m_maxStock - msg.count;

        m_goodsId = msg.shopCardId;
        m_cost = msg.price;
        m_index = msg.index;
    }

    /// <summary>
    /// Reuses the card config row from construction, so the message's cardTempId is not read again.
    /// </summary>
    public void changeData(com.star.light.proto.player.ShopCardMsg msg)
    {
        string str = CfgData.config["BuyCardsNumLimit"].ConfigValue;
        string[] splits = str.Split(',');
        m_maxStock = int.Parse(splits[m_cardDB.Rarity - 1]);
        m_stock = m_maxStock - msg.count;

        m_goodsId = msg.shopCardId;
        m_cost = msg.price;
        m_index = msg.index;
    }

    public CardItemData cardData {
        get { return ClientData.cardData.getCard(m_cardDB.CardID); }
    }

    public int shopIndex {
        get { return m_index; }
    }

    public override long goodsId {
        get { return m_goodsId; }
    }

    public override int goodsType {
        get { return (int)ShopData.GoodsType.Card; }
    }

    public override string cost {
        get { return m_cost.ToString(); }
    }

    public override bool isTestGoods {
        get { return false; }
    }

    public override int costType {
        get { return (int)ShopData.CostType.Gold; }
    }

    public int maxStock {
        get { return m_maxStock; }
    }

    public override int goodsNum {
        get { return m_stock; }
    }

    public override int arenaLv {
        get { return m_cardDB.CardUnlocked; }
    }

    public override string goodsName {
        get { return LanguageData.getTextById(m_cardDB.Info); }
    }

    public override int goodsParameter {
        get { return m_cardDB.CardID; }
    }

    public override bool isArenaLvCanBuy {
        get { return true; }
    }

    public override bool isCostCanBuy {
        get { return ClientData.userData.userInfoData.gold >= m_cost; }
    }
}
