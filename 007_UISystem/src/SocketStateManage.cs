using Client;

/// <summary>
/// Watches the game server's socket once the login has started it (init, once): a connect that
/// fails or times out puts up the poor-network box (CONNECTED is not watched: the login's own
/// listener drops every CONNECTED listener when it hears it).
/// </summary>
public class SocketStateManage
{
	public static readonly SocketStateManage Instance = new SocketStateManage();

	public bool isInit;

	public void init()
	{
		isInit = true;
		DispatchMessage dispatcher = ClientGlobal.Instance().dispatchMessage;
		dispatcher.addEventListener(NetEvent.NET_EVENT_CLIENT_CONNECT_ERR, onConnectFailed);
		dispatcher.addEventListener(NetEvent.NO_CONNECTED, onConnectFailed);
	}

	void onConnectFailed(GEvent e)
	{
		CallLua.AddNetWorkPoor();
	}
}
