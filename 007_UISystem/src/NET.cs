/*
 * Holds the shared send path and registries. Instance lazily builds the singleton and indexes the
 * player proto types by simple name, and init registers the command handlers. Send wraps a packet
 * id and an optional protobuf body in a PackageOut and passes it to the net link. destroy disposes
 * the handlers and resets all static state.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Reflection;
using Client;
using Engine;
using Engine.Utility;

public class NET
{
	private static Dictionary<string,NetCommand> cmdDic;
	private static Dictionary<string,Type> msgTypeDic;
	private static NET _inst = null;
	public NET ()
	{

	}
	
	public static NET Instance()
	{
		if(_inst == null)
		{
			_inst = new NET();
			cmdDic = new Dictionary<string, NetCommand>();
			msgTypeDic = new Dictionary<string, Type>();
			// The proto assembly is found through PlayerMsg's type. Only types in that exact
			// namespace are indexed, and a later type with the same name replaces an earlier one.
			Assembly assembly = new com.star.light.proto.player.PlayerMsg().GetType().Assembly; 
			Type[] types = assembly.GetTypes();
			for (int i =0,max = types.Length; i < max; i ++)
			{
				if(types[i].Namespace == "com.star.light.proto.player")
				{
					msgTypeDic[types[i].Name] = types[i];
				}
			}
		}
		return _inst;
	}


	
	public static void Send(short netTye,object msg = null)
	{
		PackageOut pack = new PackageOut(netTye);
		Instance().sendPackage(pack,msg);		
	}

	public static Type GetPackType(string packTypeName)
	{
		// This reads msgTypeDic directly, so Instance must have run first.
		if (!msgTypeDic.ContainsKey (packTypeName)) {
			return null;
		}
		return msgTypeDic [packTypeName];
	}

	public static object NewPack(string packTypeName)
	{
		Type typ = GetPackType(packTypeName);
		if (typ == null) {
			DeBugLogger.LogError("没有指定类型 {0} 的消息包",packTypeName);
			return null;
		}

		return Activator.CreateInstance(typ);
	}
	public void init()
	{
		// init is separate from Instance, so getCmd returns null for every name until init has
		// run; each NetCommand constructor registers its own listeners.
		cmdDic["SystemCmd"] = new SystemCmd();
		cmdDic["LoginCmd"] = new LoginCmd();
		cmdDic ["LuaCmd"] = new LuaCmd ();
		cmdDic ["PvpCmd"] = new PvpCmd ();
		cmdDic ["PvpBattlecmd"] = new PvpBattlecmd ();
		cmdDic ["CardCmd"] = new CardCmd ();
		cmdDic["ChatCmd"] = new ChatCmd();
		cmdDic["EmailCmd"] = new EmailCmd();
		cmdDic ["GuideCmd"] = new GuideCmd ();
		cmdDic ["GuildCmd"] = new GuildCmd ();
		cmdDic ["ShopCmd"] = new ShopCmd ();
		cmdDic ["FacebookCmd"] = new FacebookCmd ();
	}

	public static NetCommand getCmd(string cmdName)
	{
		if (cmdDic == null) {
			return null;
		}
		if(!cmdDic.ContainsKey(cmdName))
		{
			return null;
		}
		return cmdDic[cmdName];
	}	

	private static HttpProxy m_httpProxy = null;
	public static HttpProxy httpProxy
	{
		get
		{
			if (m_httpProxy == null)
			{
				m_httpProxy = new HttpProxy();
			}
			return m_httpProxy;
		}
	}

	public void sendPackage (PackageOut pack, object builder = null)
	{
		// With a null body only the header is sent; otherwise the object is serialized with
		// protobuf into the body.
		if (builder != null) {
			pack.writeBody(ProtobufUtility.GetByteFromProtoBuf(builder));
		}
		
		ClientGlobal.Instance().netLink.SendMsg(pack);
		
	
		
	}

	public bool isCanPvpNet()
	{
		// True when the WIFI state value is 4 or less.
		return NetHelper.Instance ().getWIFIState <= 4;
	}

	public void destroy()
	{
		foreach (var item in cmdDic.Values) {
			item.dispose();
		}
		cmdDic.Clear ();
		cmdDic = null;
		// The proxy's events and CONNECTED listeners are cleared before it is dropped, and the
		// next httpProxy read creates a new one.
		httpProxy.ClearAllEvent ();
		httpProxy.Clear ();
		m_httpProxy = null;
		msgTypeDic.Clear ();
		msgTypeDic = null;
		// With _inst null, the next Instance call rebuilds the type index, but init must be called
		// again before any command is registered.
		_inst = null;
	}
}
