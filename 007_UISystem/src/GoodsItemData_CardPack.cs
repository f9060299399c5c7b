/// <summary>
/// A card pack item whose icon comes from the card pack config, looked up by GoodsParameter.
/// </summary>
public class GoodsItemData_CardPack : GoodsItemData
{
    public GoodsItemData_CardPack()
    {
    }

    public override string goodsIcon {
        get {
            return CfgData.cardPack[db.GoodsParameter].Image;
        }
    }
}
