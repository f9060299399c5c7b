using com.star.light.proto.player;
using Engine;
using Engine.Utility;

/// <summary>
/// The gateway login's replies. S_C_LOGIN_GATEWAY says whether the server took the socket's login
/// (LoginSender.Login_GateWay): once it has, the heartbeat starts and LOGIN_SEVER_SUCCESS is sent;
/// a refused login is logged and nothing more is done. S_C_PLAYER_INFO is the player's full data: it
/// fills userData and the cards, then LOGIN_PLAYINFO_SUCCESS is sent (GuildData asks for the guild
/// on it).
/// </summary>
public class LoginCmd : NetCommand
{
	public override void addListens()
	{
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_LOGIN_GATEWAY, typeof(PlayerCheckMsg), onLoginGateway);
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_PLAYER_INFO, typeof(PlayerMsg), onPlayerInfo);
	}

	public override void removeListens()
	{
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_LOGIN_GATEWAY, onLoginGateway);
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_PLAYER_INFO, onPlayerInfo);
	}

	void onLoginGateway(object msg, PackageIn pkg)
	{
		PlayerCheckMsg check = (PlayerCheckMsg)msg;
		if (!check.result)
		{
			DeBugLogger.LogError("gateway login of player {0} refused", check.player_id);
			return;
		}
		NetHelper.Instance().isHeartStar = true;
		EventManager.send(Client.GlobalEventType.LOGIN_SEVER_SUCCESS);
	}

	void onPlayerInfo(object msg, PackageIn pkg)
	{
		PlayerMsg player = (PlayerMsg)msg;
		ClientData.userData.initData(player);
		ClientData.cardData.updateCards(player.card);
		EventManager.send(Client.GlobalEventType.LOGIN_PLAYINFO_SUCCESS);
	}
}
