/// <summary>
/// A gold shop item that uses the base class's row-driven behaviour unchanged.
/// </summary>
public class GoodsItemData_Gold : GoodsItemData
{
    public GoodsItemData_Gold()
    {
    }

}
