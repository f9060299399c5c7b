using com.star.light.proto.player;
using Engine;

/// <summary>
/// The shop's card offers: S_C_SHOP_CARD_INFO lists them (ShopData.initCardGoods), S_C_SHOP_CARD_BUY_RS
/// is one offer after a purchase (ShopData.changeCardGoods).
/// </summary>
public class ShopCmd : NetCommand
{
	public override void addListens()
	{
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_SHOP_CARD_INFO, typeof(ShopCardListMsg), onCardList);
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_SHOP_CARD_BUY_RS, typeof(ShopCardMsg), onCardBuy);
	}

	public override void removeListens()
	{
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_SHOP_CARD_INFO, onCardList);
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_SHOP_CARD_BUY_RS, onCardBuy);
	}

	void onCardList(object msg, PackageIn pkg)
	{
		ClientData.shopData.initCardGoods((ShopCardListMsg)msg);
	}

	void onCardBuy(object msg, PackageIn pkg)
	{
		ClientData.shopData.changeCardGoods((ShopCardMsg)msg);
	}
}
