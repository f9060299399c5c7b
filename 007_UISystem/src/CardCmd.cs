using com.star.light.proto.player;
using Engine;

/// <summary>
/// The replies to CardSender's requests. S_C_CARD_SHOW answers a deck group, slot or level-up command
/// (CardCmdMsg): the cards it changed go to cardData, and its cardGroup (counted from 0 by the
/// server) is the deck group now in force; a level-up's reply also takes away the waiting spinner
/// that reqCardLevelUp showed. C_CHANGE_TEMPLATE_ID is answered under its own code with the new main
/// hero (a partial PlayerMsg). S_C_RECEIVE_BOX_RS brings the cards of an opened chest.
/// </summary>
public class CardCmd : NetCommand
{
	public override void addListens()
	{
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_CARD_SHOW, typeof(CardCmdMsg), onCardShow);
		SingletonT<ProtoUtil>.Instance.addListener(NetType.C_CHANGE_TEMPLATE_ID, typeof(PlayerMsg), onChangeTemplate);
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_RECEIVE_BOX_RS, typeof(BoxMsg), onReceiveBox);
	}

	public override void removeListens()
	{
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_CARD_SHOW, onCardShow);
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.C_CHANGE_TEMPLATE_ID, onChangeTemplate);
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_RECEIVE_BOX_RS, onReceiveBox);
	}

	void onCardShow(object msg, PackageIn pkg)
	{
		CardCmdMsg cardCmd = (CardCmdMsg)msg;
		if (cardCmd.cardCmdId == 4)
		{
			CallLua.RemoveWaiting();
		}
		ClientData.cardData.updateCards(cardCmd.card);
		ClientData.cardData.cardGroup = cardCmd.cardGroup + 1;
	}

	void onChangeTemplate(object msg, PackageIn pkg)
	{
		ClientData.userData.changeData((PlayerMsg)msg);
	}

	void onReceiveBox(object msg, PackageIn pkg)
	{
		ClientData.cardData.updateCards(((BoxMsg)msg).cards);
	}
}
