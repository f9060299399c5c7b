using com.star.light.proto.player;
using Client;

/// <summary>
/// The socket's side of the login. linkSocket connects to the game server at the address the login
/// reply gave (ClientData.system.ip and port); once connected, Login_GateWay logs the player in on it
/// with the token of the HTTP login (the reply, S_C_LOGIN_GATEWAY, goes to LoginCmd).
/// </summary>
public class LoginSender
{
	public static void linkSocket()
	{
		ClientGlobal.Instance().netLink.Connect(ClientData.system.ip, ClientData.system.port);
	}

	public static void Login_GateWay()
	{
		LoginReqMsg msg = new LoginReqMsg();
		msg.player_id = ClientData.system.userId;
		msg.key = ClientData.system.token;
		NET.Send(NetType.C_LOGIN_GATEWAY, msg);
	}
}
