/*
 * Wraps a shop config row as a shop item for the UI. CreateItemData picks a subclass from the
 * row's Type, and the virtual properties read the row so that subclasses can replace any of them.
 * Diamond packs also carry the matching recharge row. Cost, cost type and affordability all use
 * the same rule: gold if a gold cost is set, otherwise diamonds, otherwise free.
 */
using Engine.Utility;


public class GoodsItemData
{
    /// <summary>
    /// Shop config row behind most of the properties. It is assigned by CreateItemData, not by the
    /// constructor.
    /// </summary>
    protected t_s_shop db;
    /// <summary>
    /// Recharge config row. It is set only for diamond packs, and currency reads it.
    /// </summary>
    protected t_s_recharge rdb;

    public GoodsItemData()
    {
    }

    /// <summary>
    /// Returns null when the type is not gold, card pack or diamond pack, or when a diamond pack's
    /// GoodsParameter has no recharge entry.
    /// </summary>
    public static GoodsItemData CreateItemData(t_s_shop db)
    {
        GoodsItemData itemData = null;
        if (db.Type == (int)ShopData.GoodsType.Gold)
        {
            itemData = new GoodsItemData_Gold();
        }
        else if (db.Type == (int)ShopData.GoodsType.CardPack)
        {
            itemData = new GoodsItemData_CardPack();
        }
        else if (db.Type == (int)ShopData.GoodsType.DiamondPack)
        {
            if (!CfgData.recharge.ContainsKey(db.GoodsParameter))
            {
                DeBugLogger.LogError("t_s_recharge û������ id = ", db.GoodsParameter);
                return null;
            }
            itemData = new GoodsItemData_DiamondPack();
            // For a diamond pack, GoodsParameter holds the recharge id.
            itemData.rdb = CfgData.recharge[db.GoodsParameter];
        }
        else
        {
            return null;
        }
        // db is set after the subclass is created, so every path that returns an item has it
        // filled in.
        itemData.db = db;
        return itemData;
    }

    public virtual long goodsId {
        get { return db.Id; }
    }

    public virtual int goodsType {
        get { return db.Type; }
    }

    public virtual string goodsName {
        get { return LanguageData.getTextById(db.GoodsName); }
    }

    public virtual int goodsNum {
        get { return db.Quantity; }
    }

    public virtual string goodsIcon {
        get { return db.ImageResource; }
    }

    public virtual int arenaLv {
        get { return db.ArenaLevel; }
    }

    public virtual int goodsParameter {
        get { return db.GoodsParameter; }
    }

    public virtual string currency {
        get { return LanguageData.getTextById(rdb.CurrencySign); }
    }

    /// <summary>
    /// Gold cost wins when both costs are positive. When neither is set, "0" is returned.
    /// </summary>
    public virtual string cost {
        get {
            if (db.GoldCost > 0)
            {
                return db.GoldCost.ToString();
            }
            else if (db.DiamondCost > 0)
            {
                return db.DiamondCost.ToString();
            }
            else
            {
                return "0";
            }
        }
    }

    public virtual bool isTestGoods {
        get { return db.IsTestGoods == 1; }
    }

    public virtual bool isArenaLvCanBuy {
        // The player can buy when their arena level is at least the item's level, so equal levels
        // pass.
        get { return ClientData.arenaData.arenaLevel >= db.ArenaLevel; }
    }

    /// <summary>
    /// Checks against the same currency that cost shows. Items with no cost can always be bought.
    /// </summary>
    public virtual bool isCostCanBuy {
        get {
            if (db.GoldCost > 0)
            {
                return ClientData.userData.userInfoData.gold >= db.GoldCost;
            }
            else if (db.DiamondCost > 0)
            {
                return ClientData.userData.userInfoData.diamond >= db.DiamondCost;
            }
            else
            {
                return true;
            }
        }
    }

    /// <summary>
    /// Returns 0, which matches no CostType member, when neither cost is set.
    /// </summary>
    public virtual int costType {
        get {
            if (db.GoldCost > 0)
            {
                return (int)ShopData.CostType.Gold;
            }
            else if (db.DiamondCost > 0)
            {
                return (int)ShopData.CostType.Diamond;
            }
            return 0;
        }
    }
}
