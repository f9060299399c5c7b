using System.Xml;
using Client;
using Engine;
using UnityEngine;

/// <summary>
/// The start component: the player puts it on the root object. It starts the app with that root,
/// takes back the saved settings, then starts the client on it (its systems, net links and camera),
/// waits for the client's start data (model descriptors, effect list, bundle manifest, skill
/// actions, hit boxes), loads the config tables (one a frame), starts the Lua layer, then the
/// network and the login: the server list from GameConfig.serverUrl, the first server's account
/// (the one saved last time, else a new one) and its first character (made when there is none), the
/// socket and its login; the heartbeat follows. It gives the app, the client and then the UI's
/// focus every frame, and logs each step.
/// </summary>
public class GameStart : MonoBehaviour
{
    private TableData tableData;

    void Awake()
    {
        GameObject root = gameObject;
        RareApp.Instance().Init(ref root);
        LoadSettings();
        CenterStarInt.Init();
        ClientGlobal.Instance().Init("", root);
        Debug.Log("GameStart: engine started; entity, skill, character and hit-test systems, net links and camera made");
        ClientGlobal.Instance().initEffectOutputList(OnClientDataLoaded);
    }

    /// <summary>
    /// The choices that the settings rows saved go back through the systemData members that the rows
    /// set; a key never saved keeps its default. The screen's size is taken first, as the resolution
    /// setting scales it.
    /// </summary>
    void LoadSettings()
    {
        SystemData sys = GlobalData.systemData;
        sys.setMobileData(Screen.width, Screen.height);
        sys.reResolution();
        Saved("IsSound", v => sys.IsSound = v == 1);
        Saved("IsMusic", v => sys.IsMusic = v == 1);
        Saved("powerSaving", v => sys.powerSaving = (uint)v);
        Saved("ratioType", v => sys.ratioType = (uint)v);
        Saved("textureType", v => sys.modleType = sys.textureType = v);
        Saved("mapEffect", v => sys.mapEffect = v == 1);
        Saved("IsFps", v => sys.IsFps = v == 1);
        Saved("autoChooseSoliderPos", v => GlobalData.autoChooseSoliderPos = v == 1);
    }

    static void Saved(string key, System.Action<int> apply)
    {
        string value = GameTools.GetLocalData(key);
        if (value != "")
        {
            apply(int.Parse(value));
        }
    }

    void OnClientDataLoaded()
    {
        Debug.Log("GameStart: model descriptors, effect list, bundle manifest, skill actions and hit boxes loaded");
        tableData = new TableData();
        tableData.addEventListener(TableData.EventInitComplete, OnTablesLoaded);
        tableData.initHeadData();
    }

    void OnTablesLoaded(GEvent e)
    {
        Debug.Log("GameStart: " + ClientData.loadingData.total + " config tables loaded");
        LuaSystem.Start();
        StartNet();
    }

    /// <summary>
    /// The commands are made once a process: each keeps its listeners until NET is destroyed.
    /// </summary>
    void StartNet()
    {
        if (NET.getCmd("SystemCmd") == null)
        {
            NET.Instance().init();
        }
        NET.httpProxy.addEventListener(HttpProxy.OnServerListLoaded, OnServerList);
        NET.httpProxy.addEventListener(HttpProxy.OnResult, OnLoginResult);
        NET.httpProxy.addEventListener(HttpProxy.OnError, OnLoginError);
        EventManager.addListener(GlobalEventType.LOGIN_SEVER_SUCCESS, OnGatewayLogin);
        EventManager.addListener(GlobalEventType.LOGIN_PLAYINFO_SUCCESS, OnPlayerInfo);
        SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_SYNCHRONIZED_TIME, null, OnHeartbeat);
        Debug.Log("GameStart: network started; loading the server list " + GameConfig.serverUrl);
        NET.httpProxy.loadServerXML();
    }

    void OnServerList(GEvent e)
    {
        XmlDocument xml = new XmlDocument();
        xml.LoadXml((string)((object[])e.data)[1]);
        XmlElement server = (XmlElement)xml.GetElementsByTagName("server")[0];
        if (server == null)
        {
            Debug.Log("GameStart: the server list names no server; no login");
            return;
        }
        ClientData.system.curServerName = server.GetAttribute("name");
        ClientData.system.curServer = server.GetAttribute("url");
        ClientData.system.site = server.GetAttribute("site");
        ClientData.system.loginKey = server.GetAttribute("loginKey");
        string account = GameTools.GetLocalData(NET.httpProxy.account);
        Debug.Log("GameStart: server " + ClientData.system.curServerName + " at " + ClientData.system.curServer + "; account " + (account == "" ? "(new)" : account));
        HttpProxy.createUserName(account);
    }

    /// <summary>
    /// The player check's answer lists the account's characters ("id,templateId,nickName" joined by
    /// ';'): the first logs in. Making a character answers with its id as the third value.
    /// </summary>
    void OnLoginResult(GEvent e)
    {
        object[] args = (object[])e.data;
        string[] player;
        if (args.Length > 2)
        {
            player = new string[] { (string)args[2], ClientData.userData.userInfoData.templateId.ToString(), ClientData.system.loginName };
        }
        else
        {
            player = ((string)args[1]).Split(';')[0].Split(',');
        }
        Debug.Log("GameStart: account " + ClientData.system.loginName + " (id " + ClientData.system.accountId + "), socket at " + ClientData.system.ip + ":" + ClientData.system.port + "; logging in character " + player[0]);
        NET.httpProxy.selectPlayer(player[0], int.Parse(player[1]), player[2]);
    }

    /// <summary>
    /// Error 4 is an account without characters: one is made, the first hero card its template.
    /// </summary>
    void OnLoginError(GEvent e)
    {
        object[] args = (object[])e.data;
        if ((int)args[0] != 4)
        {
            Debug.LogError("GameStart: login failed (" + args[0] + "): " + args[1]);
            return;
        }
        foreach (t_s_card card in CfgData.card.Values)
        {
            if (card.CardType == 0)
            {
                ClientData.userData.userInfoData.templateId = card.CardID;
                break;
            }
        }
        Debug.Log("GameStart: account " + ClientData.system.loginName + " has no character; making one");
        NET.httpProxy.createPlayer(ClientData.userData.userInfoData.templateId, ClientData.system.loginName);
    }

    void OnGatewayLogin(GEvent e)
    {
        Debug.Log("GameStart: socket login accepted; heartbeat every " + NetHelper.Instance().heartTime + " s");
    }

    void OnPlayerInfo(GEvent e)
    {
        UserInfoData me = ClientData.userData.userInfoData;
        Debug.Log("GameStart: player " + me.nick_name + " (id " + me.user_id + "), level " + me.level + ", gold " + me.gold + ", diamonds " + me.diamond);
    }

    void OnHeartbeat(object msg, PackageIn pkg)
    {
        Debug.Log("GameStart: heartbeat answered, ping " + NetHelper.Instance().Ping + " ms");
    }

    void Update()
    {
        RareApp.Instance().PreUpdate(Time.deltaTime);
        RareApp.Instance().Update(Time.deltaTime);
        ClientGlobal.Instance().Update(Time.deltaTime);
        UISystem.DisplayObject.Update();
    }

    void LateUpdate()
    {
        RareApp.Instance().LateUpdate(Time.deltaTime);
        ClientGlobal.Instance().LateUpdate(Time.deltaTime);
    }

    void FixedUpdate()
    {
        RareApp.Instance().FixedUpdate(Time.fixedDeltaTime);
    }

    /// <summary>
    /// A start that goes (a new one replaces it) stops hearing the login.
    /// </summary>
    void OnDestroy()
    {
        NET.httpProxy.removeEventListener(HttpProxy.OnServerListLoaded, OnServerList);
        NET.httpProxy.removeEventListener(HttpProxy.OnResult, OnLoginResult);
        NET.httpProxy.removeEventListener(HttpProxy.OnError, OnLoginError);
        EventManager.removeListener(GlobalEventType.LOGIN_SEVER_SUCCESS, OnGatewayLogin);
        EventManager.removeListener(GlobalEventType.LOGIN_PLAYINFO_SUCCESS, OnPlayerInfo);
        SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_SYNCHRONIZED_TIME, OnHeartbeat);
    }
}
