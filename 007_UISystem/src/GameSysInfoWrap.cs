/*
 * Exposes GameSysInfo objects to Lua scripts. Register adds a Lua class whose base is
 * LuaEventListener, a zero-argument New constructor, a __tostring hook and one named variable per
 * member. Each variable maps to a static getter; the first twenty-eight also get a setter, while
 * the last fourteen are registered with a null setter, so Lua can read them but not assign them.
 * Every callback takes the Lua stack pointer, reads the instance from slot 1 and, in setters, the
 * new value from slot 2, then returns how many results it left on the stack. Exceptions are caught
 * in each callback and turned into Lua errors, with a nil-specific message when slot 1 held no
 * object.
 */
using System;
using LuaInterface;

public class GameSysInfoWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table for GameSysInfo and records LuaEventListener as its
		// base type. Every RegFunction and RegVar below attaches to this class only until EndClass
		// runs.
		L.BeginClass(typeof(GameSysInfo), typeof(LuaEventListener));
		// New is bound to _CreateGameSysInfo, so a Lua call such as GameSysInfo.New() with no
		// arguments builds a fresh instance.
		L.RegFunction("New", _CreateGameSysInfo);
		// __tostring uses the shared ToLua.op_ToString helper, so tostring on an instance in Lua
		// goes through that helper rather than a method in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter. Reading info.ip from Lua
		// calls get_ip, and assigning info.ip = value calls set_ip. The Lua name must match
		// exactly, including case.
		L.RegVar("ip", get_ip, set_ip);
		L.RegVar("port", get_port, set_port);
		L.RegVar("zone", get_zone, set_zone);
		L.RegVar("isInitPlayerData", get_isInitPlayerData, set_isInitPlayerData);
		L.RegVar("accountId", get_accountId, set_accountId);
		L.RegVar("userId", get_userId, set_userId);
		L.RegVar("ucSid", get_ucSid, set_ucSid);
		L.RegVar("ucId", get_ucId, set_ucId);
		L.RegVar("creatorid", get_creatorid, set_creatorid);
		L.RegVar("chargeKey", get_chargeKey, set_chargeKey);
		L.RegVar("loginKey", get_loginKey, set_loginKey);
		L.RegVar("account", get_account, set_account);
		L.RegVar("loginName", get_loginName, set_loginName);
		L.RegVar("token", get_token, set_token);
		L.RegVar("password", get_password, set_password);
		L.RegVar("site", get_site, set_site);
		L.RegVar("from", get_from, set_from);
		L.RegVar("userName", get_userName, set_userName);
		L.RegVar("userNickName", get_userNickName, set_userNickName);
		L.RegVar("playerName", get_playerName, set_playerName);
		L.RegVar("client", get_client, set_client);
		L.RegVar("job", get_job, set_job);
		L.RegVar("curServerName", get_curServerName, set_curServerName);
		L.RegVar("curServer", get_curServer, set_curServer);
		L.RegVar("curServerState", get_curServerState, set_curServerState);
		L.RegVar("curPort", get_curPort, set_curPort);
		// _systemtime and systemtime are two separate variables with their own accessor pairs;
		// writing one does not go through the other's callbacks here.
		L.RegVar("_systemtime", get__systemtime, set__systemtime);
		L.RegVar("systemtime", get_systemtime, set_systemtime);
		// From here on the setter is null, so these fields are readable from Lua but have no
		// assignment callback registered.
		L.RegVar("loginSidURL", get_loginSidURL, null);
		L.RegVar("loginStep1", get_loginStep1, null);
		L.RegVar("createuid", get_createuid, null);
		L.RegVar("updateuid", get_updateuid, null);
		L.RegVar("showPlayers", get_showPlayers, null);
		L.RegVar("login", get_login, null);
		L.RegVar("deletePlayer", get_deletePlayer, null);
		L.RegVar("createPlayer", get_createPlayer, null);
		L.RegVar("loginStep5", get_loginStep5, null);
		L.RegVar("payURL", get_payURL, null);
		L.RegVar("createorderinfo", get_createorderinfo, null);
		L.RegVar("verifyorderinfo", get_verifyorderinfo, null);
		L.RegVar("createfborderinfo", get_createfborderinfo, null);
		L.RegVar("verifyfborderinfo", get_verifyfborderinfo, null);
		// EndClass closes the class opened by BeginClass; any registration after it would no
		// longer belong to GameSysInfo.
		L.EndClass();
	}

	/// <summary>
	/// Lua-callable constructor. The MonoPInvokeCallback attribute lets ahead-of-time compiled
	/// runtimes hand this static method to native Lua code as a LuaCSFunction, and the same holds
	/// for every callback below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGameSysInfo(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many arguments Lua passed: GameSysInfo.New() gives 0, and
			// GameSysInfo.New(1) gives 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				GameSysInfo obj = new GameSysInfo();
				// The new object is pushed as a Lua userdata, and the returned 1 tells Lua that
				// one result is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error naming GameSysInfo.New
				// instead of ignoring the extra values.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameSysInfo.New");
			}
		}
		catch (Exception e)
		{
			// An exception thrown by the GameSysInfo constructor is converted to a Lua error here
			// instead of escaping into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for ip. Slot 1 holds the instance, as when Lua evaluates info.ip. The string is
	/// pushed, and 1 is returned as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ip(IntPtr L)
	{
		// obj is declared outside the try so that the catch can tell a nil instance apart from
		// other failures.
		object obj = null;

		try
		{
			// ToObject reads whatever sits in slot 1. If that is nil, obj stays null and the cast
			// below yields null, so reading self.ip throws and the catch reports the nil message.
			obj = ToLua.ToObject(L, 1);
			// A non-null value of another type makes this cast throw InvalidCastException, and
			// because obj is not null, that exception's own message is passed on.
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.ip;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Example: with nil in slot 1, the Lua error reads "attempt to index ip on a nil
			// value"; in every other case the exception message is used unchanged.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ip on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for port. The UInt16 is pushed as a Lua number without loss, since every value from 0
	/// to 65535 is exact.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_port(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			System.UInt16 ret = self.port;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index port on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for zone, pushed with lua_pushinteger so that Lua receives an integer rather than a
	/// float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zone(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			int ret = self.zone;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zone on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for isInitPlayerData. It is pushed as a Lua boolean, so Lua sees true or false rather
	/// than 1 or 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isInitPlayerData(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			bool ret = self.isInitPlayerData;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index isInitPlayerData on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for accountId. tolua_pushint64 is used instead of lua_pushnumber so that the full
	/// 64-bit value reaches Lua. A double holds only 53 bits exactly, so 9007199254740993 would
	/// come back as 9007199254740992.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_accountId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			long ret = self.accountId;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index accountId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Uses the same int64 path as accountId, so userId keeps all 64 bits in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			long ret = self.userId;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index userId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter for ucSid. Like the other string getters, it pushes the field as stored and
	/// does no formatting.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ucSid(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.ucSid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ucSid on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter for ucId; a nil instance in slot 1 produces the ucId-specific message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ucId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.ucId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ucId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_creatorid(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.creatorid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index creatorid on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads chargeKey from the instance in slot 1 and pushes it as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chargeKey(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.chargeKey;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index chargeKey on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loginKey(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.loginKey;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index loginKey on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// account and accountId are separate members: this getter returns the string account, while
	/// get_accountId returns the 64-bit number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_account(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.account;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index account on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loginName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.loginName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index loginName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_token(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.token;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index token on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Pushes password to Lua as a string, in the same way as the other string fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_password(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.password;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index password on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_site(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.site;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index site on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for from, which Lua reads as info.from.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_from(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.from;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index from on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.userName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index userName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userNickName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.userNickName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index userNickName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.playerName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index playerName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_client(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.client;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index client on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// job is an int pushed as a Lua integer; set_job is where fractional input gets cut.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_job(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			int ret = self.job;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index job on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curServerName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.curServerName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curServerName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curServer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.curServer;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curServer on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// curServerState is pushed as an integer with no mapping or check applied here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curServerState(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			int ret = self.curServerState;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curServerState on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// curPort is an int, unlike port, which is UInt16. It is pushed with lua_pushinteger and can
	/// hold values outside 0 to 65535.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curPort(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			int ret = self.curPort;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curPort on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The leading underscore is part of the Lua name too, so Lua reads info._systemtime. The value
	/// travels as int64, just as systemtime does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__systemtime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			System.Int64 ret = self._systemtime;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _systemtime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_systemtime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			System.Int64 ret = self.systemtime;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index systemtime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First of the fourteen read-only strings. No setter is registered, so a Lua assignment to
	/// loginSidURL finds no callback in this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loginSidURL(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.loginSidURL;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index loginSidURL on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Read-only string getter for loginStep1, registered with a null setter in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loginStep1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.loginStep1;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index loginStep1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_createuid(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.createuid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index createuid on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_updateuid(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.updateuid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index updateuid on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This only reads the string member showPlayers and pushes it onto the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showPlayers(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.showPlayers;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index showPlayers on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Read-only string getter for login; no set_login exists, which matches the null passed in
	/// Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_login(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.login;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index login on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deletePlayer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.deletePlayer;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index deletePlayer on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_createPlayer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.createPlayer;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index createPlayer on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loginStep5(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.loginStep5;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index loginStep5 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Read-only string getter for payURL. Lua can read it, but nothing here lets Lua change it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_payURL(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.payURL;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index payURL on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Read-only string getter for createorderinfo; the failure handling is the same as for every
	/// other getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_createorderinfo(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.createorderinfo;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index createorderinfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_verifyorderinfo(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.verifyorderinfo;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index verifyorderinfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_createfborderinfo(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.createfborderinfo;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index createfborderinfo on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last getter. Like the others, it returns exactly 1 after a successful push and leaves error
	/// reporting to the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_verifyfborderinfo(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string ret = self.verifyfborderinfo;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index verifyfborderinfo on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for ip. The Lua assignment info.ip = v puts the instance in slot 1 and v in slot 2.
	/// It returns 0 because an assignment produces no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ip(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			// CheckString requires a string-compatible value in slot 2. If that check fails, the
			// assignment below is never reached, so the field keeps its old value.
			string arg0 = ToLua.CheckString(L, 2);
			self.ip = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// If the failure came from slot 2 rather than from a nil instance, obj is already set,
			// so the value error's own message is reported.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ip on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// luaL_checknumber returns a double, which is cast to UInt16: 8080 stays 8080, and a
	/// fractional 443.9 is truncated toward zero to 443.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_port(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			System.UInt16 arg0 = (System.UInt16)LuaDLL.luaL_checknumber(L, 2);
			self.port = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index port on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The double from slot 2 is cast to int, dropping any fraction: 3.7 becomes 3, and -2.5
	/// becomes -2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zone(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.zone = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zone on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// luaL_checkboolean reads slot 2 as a boolean and stores it directly into isInitPlayerData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isInitPlayerData(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.isInitPlayerData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index isInitPlayerData on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// tolua_checkint64 reads slot 2 as a 64-bit integer, so large ids set from Lua keep full
	/// precision, matching get_accountId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_accountId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.accountId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index accountId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Uses the same int64 handling as set_accountId, so a value pushed by get_userId round-trips
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.userId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index userId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for ucSid; the value from slot 2 replaces the stored string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ucSid(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.ucSid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ucSid on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ucId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.ucId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ucId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_creatorid(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.creatorid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index creatorid on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Overwrites chargeKey on the instance. The only check made here is the one done by
	/// CheckString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chargeKey(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.chargeKey = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index chargeKey on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loginKey(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.loginKey = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index loginKey on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_account(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.account = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index account on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores the string from slot 2 into loginName; a nil instance produces the loginName-specific
	/// message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loginName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.loginName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index loginName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_token(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.token = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index token on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores the string from slot 2 into password without further processing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_password(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.password = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index password on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_site(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.site = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index site on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_from(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.from = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index from on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for userName, which is a separate member from userNickName, set just below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.userName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index userName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userNickName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.userNickName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index userNickName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for playerName, with the same slot layout as every other setter: instance in
	/// slot 1, value in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.playerName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index playerName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_client(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.client = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index client on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The cast from double to int means that Lua values of 2.0 and 2.9 both store 2 in job.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_job(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.job = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index job on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curServerName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.curServerName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curServerName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for curServer, which is separate from curServerName and curServerState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curServer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.curServer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curServer on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Any number is accepted and truncated to int; no range check on the state value happens here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curServerState(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.curServerState = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curServerState on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Unlike set_port, this casts to int, so values above 65535, such as 70000, fit the field's
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curPort(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.curPort = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curPort on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes _systemtime directly from an int64 in slot 2 and does not touch systemtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__systemtime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 2);
			self._systemtime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _systemtime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last setter. It stores the int64 from slot 2 into systemtime, returns 0, and reports a nil
	/// instance with a systemtime-specific message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_systemtime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameSysInfo self = (GameSysInfo)obj;
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 2);
			self.systemtime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index systemtime on a nil value" : e.Message);
		}
	}
}
