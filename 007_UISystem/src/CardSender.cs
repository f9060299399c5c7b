/*
 * Builds card and box requests and sends each through NET.Send in a single call, with no reply
 * handling here. The card requests share the C_CARD_SHOW packet id and are told apart by
 * cardCmdId.
 */
using com.star.light.proto.player;

public class CardSender
{
	public CardSender ()
	{
	}

	public static void reqChangeBattleCardGroup(int cardGroup)
	{
		// Choosing the group already stored returns early, so nothing is sent and ClientData is
		// left as it is.
		if (cardGroup == ClientData.cardData.cardGroup) {
			return ;
		}
		CardCmdMsg cardCmd = new CardCmdMsg ();
		cardCmd.cardCmdId = 5;
		// The sent group counts from zero, one below the shown value: choosing group 2 sends 1,
		// while ClientData stores 2 at once, before any reply.
		cardCmd.cardGroup = cardGroup - 1; // 前端显示为1.2.3
		ClientData.cardData.cardGroup = cardGroup;
		NET.Send (NetType.C_CARD_SHOW, cardCmd);
	}

	public static void SetBattleCard(int cardID, int battlePos, int targetCardID)
	{
		CardCmdMsg cardCmd = new CardCmdMsg();
		cardCmd.cardCmdId = 3;
		cardCmd.cardId = cardID;
		cardCmd.targetCardId = targetCardID;
		cardCmd.cardPos = battlePos;
		NET.Send(NetType.C_CARD_SHOW, cardCmd);
	}

	public static void ChangeMainRole(int newCardID)
	{
		CardCmdMsg cardCmd = new CardCmdMsg();
		cardCmd.cardId = newCardID;
		NET.Send(NetType.C_CHANGE_TEMPLATE_ID, cardCmd);
	}

	public static void reqCardLevelUp(int cardID)
	{
		// 卡牌升级请求
		CallLua.AddWaiting ();
		CardCmdMsg cardCmd = new CardCmdMsg ();
		cardCmd.cardCmdId = 4;
		cardCmd.cardId = cardID;
		NET.Send (NetType.C_CARD_SHOW, cardCmd);
	}

	public static void startOpenCardPack(long boxId)
	{
		BoxMsg boxMsg = new BoxMsg();
		boxMsg.boxId = boxId;
		NET.Send (NetType.C_START_BOX, boxMsg);
	}

	public static void getCardPack(long boxId, bool isNeedDiamond)
	{
		BoxMsg boxMsg = new BoxMsg();
		boxMsg.boxId = boxId;
		boxMsg.isDiamond = isNeedDiamond;
		NET.Send (NetType.C_RECEIVE_BOX, boxMsg);
	}
}
