/*
 * Diamond pack item paid with real money. When ProductInfo is in use, the store's price string is
 * split at its first digit: currency gets the part before it and cost gets the rest. For example,
 * "$4.99" gives "$" and "4.99". Otherwise both come from the recharge config.
 */
using System.Text.RegularExpressions;

public class GoodsItemData_DiamondPack : GoodsItemData
{
    public GoodsItemData_DiamondPack()
    {
    }

    /// <summary>
    /// The number of diamonds comes from the recharge row, not from the shop row's quantity.
    /// </summary>
    public override int goodsNum {
        get { return rdb.DiamondNum; }
    }


    public override string currency {
        get {
            if (ProductInfo.IsUseGoogleProductInfo())
            {
                ProductInfo productInfo = ProductInfo.GetProductInfo(rdb.id);
                string price = productInfo.mPrice;
                // Finds the first digit. The code that follows treats its position as the start of
                // the amount.
                Match match = Regex.Match(price, "[0-9]{1}");
                int index = price.IndexOf(match.Value);
                return price.Substring(0, index);
            }
            return base.currency;
        }
    }

    public override string cost {
        get {
            if (ProductInfo.IsUseGoogleProductInfo())
            {
                ProductInfo productInfo = ProductInfo.GetProductInfo(rdb.id);
                string price = productInfo.mPrice;
                Match match = Regex.Match(price, "[0-9]{1}");
                int index = price.IndexOf(match.Value);
                price = price.Substring(index, price.Length - index);
                return price;
            }
            return rdb.DiamondPackPrice.ToString();
        }
    }

    public override bool isCostCanBuy {
        // Always true, because payment happens outside the in-game balance.
        get { return true; }
    }

    public override int costType {
        get { return (int)ShopData.CostType.RMB; }
    }
}
