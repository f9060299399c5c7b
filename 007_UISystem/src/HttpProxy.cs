/*
 * Drives the HTTPS login chain and reports each step to listeners as an OnResult, OnError or
 * OnServerListLoaded event, carrying an object array whose first item is a numeric code. Account
 * creation leads to CheckIsPlayer, whose XML reply puts the account id, socket address and port
 * into ClientData. A relink then goes straight to selectPlayer; otherwise the character content is
 * handed to listeners. A successful selectPlayer records the character, asks for the socket link
 * and waits for one CONNECTED event before sending the gateway login.
 */
using System;
using System.Xml;
using UnityEngine;

public class HttpProxy : LuaEventListener
{
	#region Event
	public const string OnResult = "OnResult";
	public const string OnError = "OnError";
	public const string OnServerListLoaded = "OnServerListLoaded";
	public const string OnLoginComplete = "OnLoginComplete";
	#endregion

	#region 登录回调
	private static Engine.SendHttpsCallback msg_enterGame;
	private static Engine.SendHttpsCallback time_checkShowPlayers;
	#endregion
	

	/// <summary>
	/// server and account serve as local storage keys: onCheckIsPlayer saves the login name under
	/// account and the server name under server.
	/// </summary>
	public string server = "starServer";
	public string account = "account";
	public string passWord = "passWord";

	public HttpProxy()
	{
	}

	/// <summary>
	/// A fresh value on every read; each POST string carries it as n.
	/// </summary>
	static int randomNum
	{
		get{
			return MyMath.random(0,10000);
		}
	}
	/// <summary>
	/// 创建账号
	/// </summary>
	public static void createUserName(string userId = "")
	{
		Engine.Utility.DeBugLogger.LogTrace("Http createUserName 请求 uid = " + userId);
		string postStr = string.Format("uid={0}&imei={1}&n={2}",userId,MobileData.IMEI,randomNum);
		Engine.NetWork.Instance ().SendWithHttps (ClientData.system.createuid, postStr, delegate(Engine.NetWorkError err, string reqstr, object extrans) {
			// A timeout or an empty reply is reported; other error codes fall through and the reply
			// is parsed.
			if (err == Engine.NetWorkError.ERROR_TIMEOUT || string.IsNullOrEmpty(reqstr))
			{
				NET.httpProxy.dispatchEventWith(HttpProxy.OnError,new object[]{1,"NetWorkError:createUserName"});
				return ;
			}
			
			// A reply such as abc_xyz gives uid abc and token xyz; anything after a second
			// underscore is dropped.
			string[] value = reqstr.Split(new char[1]
			      {
				'_'
			});
			// A reply without an underscore is reported as an error and the login flow stops here.
			if (value.Length < 2)
			{
				NET.httpProxy.dispatchEventWith(HttpProxy.OnError,new object[]{1,"NetWorkError:createUserName"});
				return;
			}
			
			string uid = value[0];
			string token = value[1];
			
			// 存userToken
			SDKManager.Instance ().m_Token = token;
			
			// With bPlatform true the InSign field is left out, and with bReLink false the
			// character content is reported instead of being selected automatically.
			NET.httpProxy.CheckIsPlayer(uid,token,false,true);
			
			
		});
	}

	/// <summary>
	/// 记录账号信息
	/// </summary>
	public static void UpdateAccount(string newUid,string oldUid)
	{
		// The uid, email and nickname are read from SDKManager at call time.
		string postStr = string.Format("uid={0}&email={1}&nickname={2}&n={3}",SDKManager.Instance ().m_Uid,SDKManager.Instance ().m_eMail,SDKManager.Instance ().m_uName,randomNum);
		Engine.NetWork.Instance ().SendWithHttps (ClientData.system.updateuid, postStr, delegate(Engine.NetWorkError err, string reqstr, object extrans) {
			// Only a timeout is reported, as error 2; any reply body is ignored.
			if (err == Engine.NetWorkError.ERROR_TIMEOUT)
			{
				NET.httpProxy.dispatchEventWith(HttpProxy.OnError,new object[]{2,"NetWorkError:UpdateAccount"});
				return ;
			}
		});
	}

	public void AwakeLogin()
	{
		// Any exception from the SDK login is logged and goes no further, so the caller sees no
		// failure.
		try
		{
			
			SDKManager.Instance().login(null);
		}
		catch (Exception e)
		{
			
			Engine.Utility.DeBugLogger.LogError("AwakeLogin Err:"+e.ToString());
		}
	}

    public void CheckIsPlayer(string uName, string token,bool bReLink = false,bool bPlatform = false)
    {
		Engine.Utility.DeBugLogger.LogTrace("CheckIsPlayer uName=" + uName);

		GameRecord.SendGameRecord(GTrackRecord.Record_EnterGame);
		
		AndroidSdk.setAccountId(uName);
		AndroidSdk.setGameServer(ClientData.system.curServerName);
		
		// The name and token are stored before the request, so onCheckIsPlayer can cache the name
		// and createPlayer and selectPlayer can send the token as key.
		ClientData.system.loginName = uName;
        ClientData.system.token = token;

		string _channelid = SDKManager.Instance().m_ChannelId;
		string _gameid = SDKManager.Instance().m_GameId;
		
        // The sign is GetMd5_32 of the name, the token and loginKey joined in that order; changing
        // any part or the order changes the sign.
        string strUid = uName + token + ClientData.system.loginKey;
        string strSign = GlobalData.GetMd5_32(strUid);

        string postStr = string.Format("uid={0}&token={1}&sign={2}&gameId={3}&channelId={4}&serverId={5}&imei={6}&model={7}&brand={8}&memory={9}&platform={10}&facebookId={11}&n={12}",
		                               uName, token, strSign,_gameid,_channelid,ClientData.system.site,
		                               MobileData.IMEI,
		                               MobileData.Model,
		                               MobileData.Brand,
		                               MobileData.m_MobileTotalMemory,
		                               GameConfig.sdkLogin,
		                               GameConfig.facebookId,
		                               randomNum);

		// Logins that are not from the platform get one more fixed field appended.
		if(!bPlatform)
		{
			postStr += "&InSign=star0001#";
		}


		// bReLink travels as extrans in a one-item array, and onCheckIsPlayer unpacks it.
		Engine.NetWork.Instance().SendWithHttps(ClientData.system.showPlayers, postStr, onCheckIsPlayer, new object[]{bReLink});
    }

	//检查用户是否有角色
	private void onCheckIsPlayer(Engine.NetWorkError err, string req, object extrans)
	{
		object[] args = (object[])extrans;
		bool bReLink = (bool)args[0];
		// A timeout or an empty body gives error 3; other network error codes continue to the XML
		// parse.
		if (err == Engine.NetWorkError.ERROR_TIMEOUT || string.IsNullOrEmpty(req))
		{
			NET.httpProxy.dispatchEventWith(HttpProxy.OnError,new object[]{3,"NetWorkError:ShowPlayers"});
			return;
		}

		XmlDocument xml = new XmlDocument();
		xml.LoadXml(req);
		XmlElement root = xml.DocumentElement;
		
		// The root must carry the value, message, userId, Address, Port, FacebookId and content
		// attributes; each one is read with no presence check.
		string value = root.Attributes["value"].Value;
		
		// Any value other than the exact string true gives error 5.
		if (value != "true")
		{
			NET.httpProxy.dispatchEventWith(HttpProxy.OnError,new object[]{5,"连接服务器失败...................."});
			return;
		}

		//缓存上一次的账户密码 和登录服务器sdk
		GameTools.SetLocalData(account,ClientData.system.loginName);
		GameTools.SetLocalData(server,ClientData.system.curServerName);

		string message = root.Attributes["message"].Value;
		ClientData.system.accountId = long.Parse(root.Attributes["userId"].Value);
		ClientData.system.ip = root.Attributes["Address"].Value;
		// The port must parse as a UInt16, from 0 to 65535.
		ClientData.system.port = UInt16.Parse(root.Attributes["Port"].Value);
		GameConfig.facebookId = root.Attributes["FacebookId"].Value;
		string content = root.Attributes["content"].Value;
		
		// On a first login, non-empty content goes to listeners as OnResult 1 and empty content
		// gives error 4. A relink instead logs the stored character back in with relink set.
		if(!bReLink)
		{
			if (!string.IsNullOrEmpty(content))
			{
				NET.httpProxy.dispatchEventWith(HttpProxy.OnResult,new object[]{1,content});
			}else
			{
				NET.httpProxy.dispatchEventWith(HttpProxy.OnError,new object[]{4,"没数据"});
			}

			return;
		}
		
		selectPlayer(ClientData.system.userId.ToString(), ClientData.system.job, ClientData.system.userNickName,true);
	}

	/// <summary>
	/// 创建角色
	/// </summary> 
	public void createPlayer(int templateid, string nickName)
	{
		GameRecord.SendGameRecord(GTrackRecord.Record_Role);
		// The token stored by CheckIsPlayer is sent as key, along with the account id from its XML
		// reply, so that check must have succeeded first.
		string postStr = string.Format("key={0}&accountId={1}&nickname={2}&templateid={3}&n={4}", ClientData.system.token, ClientData.system.accountId, nickName, templateid,randomNum);
		Engine.NetWork.Instance().SendWithHttps(ClientData.system.createPlayer, postStr, delegate(Engine.NetWorkError err, string reqstr, object extrans) {
			if (err == Engine.NetWorkError.ERROR_TIMEOUT || string.IsNullOrEmpty(reqstr))
			{
				dispatchEventWith(OnError,new object[]{6,"服务器连接失败,请重新再连！"});
				return;
			}

			// The reply is comma-separated, and its first field is the code. Only code 5 passes
			// the second field on: 5,12345 dispatches OnResult with 12345.
			string[] req = reqstr.Split(',');

			int retcode = int.Parse(req[0]);
			switch (retcode)
			{
				case 0://0	运行验证key错误
					dispatchEventWith(OnError,new object[]{7,"运行验证key错误"});
					break;
				case 1://账户名字为空 或者名字长度不对
					dispatchEventWith(OnError,new object[]{8,"昵称过长或者含有脏字符"});
					break;
				case 2://2	templateid 值错误
					dispatchEventWith(OnError,new object[]{9,"templateid 值错误"});
					break;
				case 3://3	不允许创建该角色
					dispatchEventWith(OnError,new object[]{10,"不允许创建该角色"});
					break;
				case 4://4	昵称重复 或者templateid值错误
					dispatchEventWith(OnError,new object[]{11,"昵称重复 或者templateid值错误"});
					break;
				case 5://5	创建成功
					dispatchEventWith(OnResult,new object[]{1,"开始连接socket",req[1]});
					break;
				default:
					dispatchEventWith(OnError,new object[]{12,"运行验证key错误"});
					break;
			}
		});
	}

	/// <summary>
	/// 删除角色
	/// </summary>
	public void DelPlayer(string playerId, int id)
	{
	}

	/// <summary>
	/// 登陆角色
	/// </summary>
	public void selectPlayer(string playerId, int jobId, string nickName,bool bRelink = false)
	{
		string postStr = string.Format("key={0}&userId={1}&accountId={2}&n={3}", ClientData.system.token, playerId, ClientData.system.accountId,randomNum);
		
		Engine.NetWork.Instance().SendWithHttps(ClientData.system.login, postStr, delegate(Engine.NetWorkError err, string reqstr, object extrans) {
			// A timeout or an empty body gives error 13; otherwise the body must be a bare
			// integer.
			if (err == Engine.NetWorkError.ERROR_TIMEOUT||reqstr == string.Empty)
			{
				dispatchEventWith(OnError,new object[]{13,"selectPlayerLogin失败：连不上服务器"});
				return;
			}
			int retcode = int.Parse(reqstr);
			switch (retcode)
			{
				// loginSucceed runs before linkSocket, so the CONNECTED listener is registered
				// before the socket link is requested. Any other code gives error 14, with the
				// post string in the message.
				case 0://0 成功
					loginSucceed(jobId, nickName, long.Parse(playerId));
					LoginSender.linkSocket();
					break;
				default:
					dispatchEventWith(OnError,new object[]{14,"角色登陆失败"+postStr+"MainInit"});
					break;
			}
		});
	}

	/// <summary>
	/// 登陆成功
	/// </summary>
	/// <param name="job">职业</param>
	/// <param name="nickName">角色昵称，创建角色时使用</param>
	/// <param name="playerId">角色的id</param>
	public void loginSucceed(int job, string nickName, long playerId)
	{
		Engine.Utility.DeBugLogger.LogTrace("角色登陆成功-------------");
		
		GameRecord.SendGameRecord(GTrackRecord.Record_RoleSuc);

		// Socket state management is initialised once and then reused on later logins.
		if (false == SocketStateManage.Instance.isInit)
		{
			SocketStateManage.Instance.init();
		}
		
		ClientData.system.job = job;
		ClientData.system.userNickName = nickName;
		ClientData.system.userId = playerId;
		// The player id is also copied to the static PackageOut.clientId.
		Engine.PackageOut.clientId = ClientData.system.userId;
		
		ClientData.system.isInitPlayerData = true;
		
		// Removing the listener before adding it means a repeated login does not register
		// onConnected twice.
		Client.ClientGlobal.Instance().dispatchMessage.removeEventListener(NetEvent.CONNECTED, onConnected);
		Client.ClientGlobal.Instance().dispatchMessage.addEventListener(NetEvent.CONNECTED, onConnected, null);
	}
	
	private void onConnected(GEvent e)
	{
		// Clear and the next line both drop every CONNECTED listener, so this handler runs at most
		// once per loginSucceed.
		Clear();
		Client.ClientGlobal.Instance().dispatchMessage.removeEventListenerByType(NetEvent.CONNECTED);

		// If the link is not connected when the event arrives, nothing is sent and the listener is
		// already gone.
		if(Client.ClientGlobal.Instance().netLink.IsConnected())
		{
			Engine.Utility.DeBugLogger.LogTrace("------------socket连接成功----------");
			
			LoginSender.Login_GateWay();

			GameRecord.SendGameRecord(GTrackRecord.Record_InGame);
		}
	}

	#region GetServerXml
	public void loadServerXML()
	{
		// A random value is appended to the server list URL on each load.
		Engine.Utility.FileUtils.Instance().LoadURL(GameConfig.serverUrl+"?="+UnityEngine.Random.value, resLoadFun);
	}
	
	private void resLoadFun( WWW www, object param)
	{		
		// A null result or a load error returns without raising any event.
		if(www == null||www.error != null)
		{
			return;
		}

		// Empty text raises error 15 but does not return, so OnServerListLoaded is still raised
		// with that empty text.
		if (string.IsNullOrEmpty(www.text))
		{
			dispatchEventWith(OnError,new object[]{15,"加载server.xml --- 错误->非法字符"});
		}
		
		Engine.Utility.DeBugLogger.LogTrace("加载server.xml --- 完成");        
		
		dispatchEventWith(OnServerListLoaded,new object[]{0,www.text});
	}

    public delegate void serverXmlCall();
    #endregion

	public void Clear()
	{
		// Removes every CONNECTED listener by type, not only onConnected.
		Client.ClientGlobal.Instance ().dispatchMessage.removeEventListenerByType (NetEvent.CONNECTED);
	}
}
