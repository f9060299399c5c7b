/// <summary>
/// A card bag (chest) won in a battle, as BattleResultData.cardBagItemData names it.
/// </summary>
public class CardBagItemData
{
}
