using UnityEngine;

/// <summary>
/// The login and server state: the chosen server (curServer is its address from the server list,
/// e.g. "http://127.0.0.1:8081/"), the account and player ids and keys the login fills in, the
/// socket's ip and port, and the server's clock. The read-only addresses are the server's calls
/// under curServer. systemtime is the server's time in seconds; between two settings it runs on
/// with the player's clock.
/// </summary>
public class GameSysInfo : LuaEventListener
{
	public string ip = string.Empty;
	public System.UInt16 port;
	public int zone;
	public bool isInitPlayerData;
	public long accountId;
	public long userId;
	public string ucSid = string.Empty;
	public string ucId = string.Empty;
	public string creatorid = string.Empty;
	public string chargeKey = string.Empty;
	public string loginKey = string.Empty;
	public string account = string.Empty;
	public string loginName = string.Empty;
	public string token = string.Empty;
	public string password = string.Empty;
	public string site = string.Empty;
	public string from = string.Empty;
	public string userName = string.Empty;
	public string userNickName = string.Empty;
	public string playerName = string.Empty;
	public string client = string.Empty;
	public int job;
	public string curServerName = string.Empty;
	public string curServer = string.Empty;
	public int curServerState;
	public int curPort;

	/// <summary>
	/// The server's time in seconds when it was last set.
	/// </summary>
	public long _systemtime;
	private float m_setAt;

	public GameSysInfo()
	{
	}

	public long systemtime
	{
		get { return _systemtime + (long)(Time.realtimeSinceStartup - m_setAt); }
		set
		{
			_systemtime = value;
			m_setAt = Time.realtimeSinceStartup;
		}
	}

	public string loginSidURL { get { return curServer + "loginSidURL"; } }
	public string loginStep1 { get { return curServer + "loginStep1"; } }
	public string createuid { get { return curServer + "createuid"; } }
	public string updateuid { get { return curServer + "updateuid"; } }
	public string showPlayers { get { return curServer + "showPlayers"; } }
	public string login { get { return curServer + "login"; } }
	public string deletePlayer { get { return curServer + "deletePlayer"; } }
	public string createPlayer { get { return curServer + "createPlayer"; } }
	public string loginStep5 { get { return curServer + "loginStep5"; } }
	public string payURL { get { return curServer + "payURL"; } }
	public string createorderinfo { get { return curServer + "createorderinfo"; } }
	public string verifyorderinfo { get { return curServer + "verifyorderinfo"; } }
	public string createfborderinfo { get { return curServer + "createfborderinfo"; } }
	public string verifyfborderinfo { get { return curServer + "verifyfborderinfo"; } }
}
