/*
 * Exposes GuildDonateData to Lua through the ToLua binding. Register declares the class, a
 * constructor, a tostring hook and one property per field, and binds each property to a static
 * getter or setter below. Lua calls these callbacks with the object in stack slot 1 and, for
 * setters, the new value in slot 2. Getters push one value and return 1; setters return 0. Every
 * callback turns a C# exception into a Lua error through toluaL_exception, so no managed exception
 * reaches the native caller.
 */
using System;
using LuaInterface;

public class GuildDonateDataWrap
{
	/// <summary>
	/// Must run on the LuaState before scripts use GuildDonateData. Members are added between
	/// BeginClass and EndClass, so any new RegVar or RegFunction has to go before EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GuildDonateData), typeof(System.Object), null);
		L.RegFunction("New", _CreateGuildDonateData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("cardId", get_cardId, set_cardId);
		L.RegVar("currNum", get_currNum, set_currNum);
		L.RegVar("sendTime", get_sendTime, set_sendTime);
		L.RegVar("maxNum", get_maxNum, set_maxNum);
		L.RegVar("userId", get_userId, set_userId);
		L.RegVar("userName", get_userName, set_userName);
		L.RegVar("denotedNum", get_denotedNum, set_denotedNum);
		// lastTime is registered with a null setter, so Lua can read it, but this wrapper gives it
		// no assignment path.
		L.RegVar("lastTime", get_lastTime, null);
		L.RegVar("isMyDonate", get_isMyDonate, set_isMyDonate);
		L.EndClass();
	}

	/// <summary>
	/// The Mono callback attribute lets native Lua code call this static method when the build is
	/// compiled ahead of time. Every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateGuildDonateData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only an empty argument list builds an object. GuildDonateData.New(5) leaves one
			// value on the stack, so count is 1 and the call raises the invalid-arguments error.
			if (count == 0)
			{
				GuildDonateData obj = new GuildDonateData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GuildDonateData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cardId(IntPtr L)
	{
		// o is declared outside the try so the catch can tell a nil receiver from other failures.
		// If slot 1 is nil, the cast yields null and the field read throws NullReferenceException,
		// which is reported as "attempt to index cardId on a nil value". If slot 1 holds some
		// other type, the cast throws and that exception's own message is used. Every getter and
		// setter below follows this pattern.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			int ret = obj.cardId;
			// The return value of 1 tells Lua that one result, the pushed integer, sits on the
			// stack.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_currNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			int ret = obj.currNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index currNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_sendTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			int ret = obj.sendTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sendTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_maxNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			int ret = obj.maxNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_userId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			// userId is a long, so it is pushed with tolua_pushint64 instead of lua_pushinteger,
			// which keeps the full 64-bit value.
			long ret = obj.userId;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index userId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_userName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			string ret = obj.userName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index userName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_denotedNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			int ret = obj.denotedNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index denotedNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_lastTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			int ret = obj.lastTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index lastTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isMyDonate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			bool ret = obj.isMyDonate;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isMyDonate on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cardId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			// luaL_checknumber returns a double, and the C# cast truncates toward zero. A Lua
			// value of 3.9 stores 3, and -2.5 stores -2. A non-number in slot 2 raises a Lua error
			// before the field is touched. The other int setters convert the same way.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cardId = arg0;
			// Returning 0 means the assignment leaves no results for Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_currNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.currNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index currNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_sendTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sendTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sendTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_maxNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_userId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			// tolua_checkint64 reads a 64-bit value directly instead of going through a double. A
			// double cannot hold every integer above 2^53, so a large userId would otherwise be
			// rounded.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.userId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index userId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_userName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			// CheckString reads the Lua string in slot 2 and converts it to a C# string before it
			// is stored in userName.
			string arg0 = ToLua.CheckString(L, 2);
			obj.userName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index userName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_denotedNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.denotedNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index denotedNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isMyDonate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildDonateData obj = (GuildDonateData)o;
			// luaL_checkboolean reads slot 2 as a Lua boolean and converts it to a C# bool for
			// isMyDonate.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isMyDonate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isMyDonate on a nil value" : e.Message);
		}
	}
}
