/*
 * Holds the shop's item list and serves filtered views of it to the UI. The config items are built
 * lazily on first access to allGoods. Server card messages replace or update the card entries, and
 * each change dispatches CHANGE_GOODS. Card prices come from a lazily created CardPriceCalculator.
 * Recharge shows a confirm dialog whose OK callback starts the SDK payment. release drops both
 * caches, so the next access rebuilds them from config.
 */
using System;
using System.Collections.Generic;


public class ShopData : LuaEventListener
{
	public const string CHANGE_GOODS = "CHANGE_GOODS";
    public const string BUY_GOODS_COMPLETE = "BUY_GOODS_COMPLETE";
    /// <summary>
    /// 开启测试商品
    /// </summary>
	public bool openTestGoods;
    /// <summary>
    /// 卡牌价格计算器
    /// </summary>
    private CardPriceCalculator m_cardPriceCALC;


    /// <summary>
    /// 消费类型
    /// </summary>
    public enum CostType : int
    {
        Gold = 1,
        Diamond,
        RMB,
    }

    /// <summary>
    /// 商品类型
    /// </summary>
    public enum GoodsType : int
    {
        Gold = 1,
        CardPack,
        DiamondPack,
        Card,
    }

    /// <summary>
    /// Cached list of all shop items. Config items and server cards live in the same list and are
    /// told apart by goodsType.
    /// </summary>
    private List<GoodsItemData> _allGoods;
    public ShopData()
    {
    }

    public List<GoodsItemData> allGoods {
        get {
            if (_allGoods == null)
            {
                _allGoods = new List<GoodsItemData>();
                // The config values are copied into a list so they can be walked by index.
                List<t_s_shop> temp = new List<t_s_shop>(CfgData.shop.Values);
                for (int i = 0, imax = temp.Count; i < imax; i++)
                {
                    var item = GoodsItemData.CreateItemData(temp[i]);
                    _allGoods.Add(item);
                }
            }
            return _allGoods;
        }
    }

    public void initCardGoods(com.star.light.proto.player.ShopCardListMsg msg)
    {
        List<GoodsItemData> goodsList = allGoods;
        // FindI skips test goods while openTestGoods is false, but card items never report
        // themselves as test goods, so this removes every card entry.
        ListTool.RemoveAll(goodsList, FindI, (int)GoodsType.Card);

        for (int i = 0, imax = msg.shopCards.Count; i < imax; ++i)
        {
            GoodsItemData_Card card = new GoodsItemData_Card(msg.shopCards[i]);
            goodsList.Add(card);
        }
        // Null event data means the whole card list changed.
        dispatchEventWith(CHANGE_GOODS, null);
    }

    public void changeCardGoods(com.star.light.proto.player.ShopCardMsg msg)
    {
        // The id is cast to long so the boxed value unboxes as long in FindIII, because unboxing
        // to a different numeric type throws.
        GoodsItemData findData = ListTool.Find(allGoods, FindIII, (long)msg.shopCardId);
        GoodsItemData_Card cardData;
        if (findData == null)
        {
            cardData = new GoodsItemData_Card(msg);
            allGoods.Add(cardData);
        }
        else
        {
            // If the matching item is not a card, the cast gives null.
            cardData = findData as GoodsItemData_Card;
            cardData.changeData(msg);
        }
        dispatchEventWith(CHANGE_GOODS, cardData);
    }

    public int getCardPrice(int rarity, int count)
    {
        // The calculator reads config only on first use.
        if (m_cardPriceCALC == null)
        {
            m_cardPriceCALC = new CardPriceCalculator();
        }
        return m_cardPriceCALC.getPrice(rarity, count);
    }

    public GoodsItemData[] getGoldGoods()
    {
        List<GoodsItemData> _list = ListTool.FindAll(allGoods, FindI, (int)GoodsType.Gold);
        return _list.ToArray();
    }

    public GoodsItemData[] getCardPackGoods()
    {
        List<GoodsItemData> _list = ListTool.FindAll(allGoods, FindI, (int)GoodsType.CardPack);
        int level = ClientData.arenaData.arenaLevel;
        // Card packs are shown only when their arena level equals the player's exact level, not
        // when it is below it.
        _list = ListTool.FindAll(_list, FindII, level);
        return _list.ToArray();
    }

    public GoodsItemData[] getDiamondPackGoods()
    {
        List<GoodsItemData> _list = ListTool.FindAll(allGoods, FindI, (int)GoodsType.DiamondPack);
        return _list.ToArray();
    }

    public GoodsItemData[] getCardGoods()
    {
        List<GoodsItemData> _list = ListTool.FindAll(allGoods, FindI, (int)GoodsType.Card);
        return _list.ToArray();
    }

    public GoodsItemData[] getGemGoods()
    {
        return new GoodsItemData[0];
    }

    public GoodsItemData[] getCardsGoods()
    {
        return new GoodsItemData[0];
    }

    /// <summary>
    /// Does nothing for an unknown recharge id. Otherwise it prepares payment and asks the player
    /// to confirm, and the dialog texts are resolved through ids stored in the Lua TextId table.
    /// </summary>
    public void Recharge(int rechargeID)
    {
        object[] para = new object[] { rechargeID};

        if (!CfgData.recharge.ContainsKey(rechargeID))
        {
            return;
        }
        AndroidSdk.SDKPayInit();
        LuaInterface.LuaTable luaTable = LuaSystem.ins.GetLuaTable("TextId");
        string Confirm_Buy_Diamond = LanguageData.getTextById(int.Parse(luaTable["Confirm_Buy_Diamond"].ToString()));
        string Confirm_Tips = LanguageData.getTextById(int.Parse(luaTable["Confirm_Tips"].ToString()));
        string Confirm_OK = LanguageData.getTextById(int.Parse(luaTable["Confirm_OK"].ToString()));

        // The para array is handed to the dialog and comes back as the first argument of
        // onTruePay.
        CallLua.Confirm(Confirm_Buy_Diamond, Confirm_Tips, Confirm_OK, onTruePay, para, string.Empty, onPayCancel, null);
    }

    private void onPayCancel(params object[] extrans)
    {

    }

    /// <summary>
    /// Unwraps the recharge id that Recharge passed through the dialog and sends the product id and
    /// diamond count to the SDK with an empty SKU.
    /// </summary>
    private void onTruePay(params object[] extrans)
    {
        //对接渠道sdk支付，Android
        object[] para = (object[])extrans[0];
        int rechargeID = Convert.ToInt32(para[0]);
        t_s_recharge recharge = CfgData.recharge[rechargeID];

        string productId = recharge.id;
        int productCount = recharge.DiamondNum;
        string sku = string.Empty;

        SDKManager.Instance().Pay(rechargeID, productId, productCount, sku);
    }


    /// <summary>
    /// The cached items and calculator are cleared before the base release runs.
    /// </summary>
    public override void release()
    {
        _allGoods = null;
        m_cardPriceCALC = null;
        base.release();
    }

    /// <summary>
    /// Matches items of the given type. Test goods match only while openTestGoods is set.
    /// </summary>
    private bool FindI(GoodsItemData x, params object[] para)
    {
        int type = (int)para[0];
        if (x.goodsType != type)
        {
            return false;
        }
        if (x.isTestGoods)
        {
            return openTestGoods;
        }
        return true;
    }

    private bool FindII(GoodsItemData x, params object[] para)
    {
        int level = (int)para[0];
        return x.arenaLv == level;
    }

    private bool FindIII(GoodsItemData x, params object[] para)
    {
        long shopCardId = (long)para[0];
        return x.goodsId == shopCardId;
    }
}
