/*
 * Exposes the t_s_cardsMessage class to Lua scripts through ToLua: Register binds a zero-argument
 * constructor, a tostring hook and four properties. Every property is bound to a static getter and
 * setter that read the instance from Lua stack slot 1. Setters also read the new value from slot
 * 2. Each callback turns a C# exception into a Lua error, with a nil-specific message when slot 1
 * held no object.
 */
using System;
using LuaInterface;

public class t_s_cardsMessageWrap
{
	/// <summary>
	/// Registrations must sit between BeginClass and EndClass. Each RegVar pairs a getter with a
	/// setter, so all four properties are readable and writable from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(t_s_cardsMessage), typeof(object), null);
		L.RegFunction("New", new LuaCSFunction(t_s_cardsMessageWrap._Createt_s_cardsMessage));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("CardMessageID", new LuaCSFunction(t_s_cardsMessageWrap.get_CardMessageID), new LuaCSFunction(t_s_cardsMessageWrap.set_CardMessageID));
		L.RegVar("Name", new LuaCSFunction(t_s_cardsMessageWrap.get_Name), new LuaCSFunction(t_s_cardsMessageWrap.set_Name));
		L.RegVar("Unit", new LuaCSFunction(t_s_cardsMessageWrap.get_Unit), new LuaCSFunction(t_s_cardsMessageWrap.set_Unit));
		L.RegVar("Icon", new LuaCSFunction(t_s_cardsMessageWrap.get_Icon), new LuaCSFunction(t_s_cardsMessageWrap.set_Icon));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks these methods as native callbacks, so the Lua runtime can call them
	/// directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createt_s_cardsMessage(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments passed. Only a call with no arguments
			// builds an instance, and any other count raises a Lua error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				t_s_cardsMessage obj = new t_s_cardsMessage();
				ToLua.PushObject(L, obj);
				// The return value tells Lua how many results were pushed; one here, for the new
				// object.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: t_s_cardsMessage.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CardMessageID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// If slot 1 is nil, obj stays null and the cast still succeeds. The property read then
			// throws, and the catch reports it as indexing a nil value. A non-null object of
			// another type fails the cast, and the catch passes on that exception's own message.
			obj = ToLua.ToObject(L, 1);
			t_s_cardsMessage t_s_cardsMessage = (t_s_cardsMessage)obj;
			int cardMessageID = t_s_cardsMessage.CardMessageID;
			LuaDLL.lua_pushinteger(L, cardMessageID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index CardMessageID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_cardsMessage t_s_cardsMessage = (t_s_cardsMessage)obj;
			// Name is an int property, so it reaches Lua as an integer, not a string.
			int name = t_s_cardsMessage.Name;
			LuaDLL.lua_pushinteger(L, name);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Name on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Unit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_cardsMessage t_s_cardsMessage = (t_s_cardsMessage)obj;
			int unit = t_s_cardsMessage.Unit;
			LuaDLL.lua_pushinteger(L, unit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Unit on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Icon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_cardsMessage t_s_cardsMessage = (t_s_cardsMessage)obj;
			string icon = t_s_cardsMessage.Icon;
			// Icon is the only string property, so it is the only getter that pushes a string.
			LuaDLL.lua_pushstring(L, icon);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Icon on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CardMessageID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_cardsMessage t_s_cardsMessage = (t_s_cardsMessage)obj;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The cast to int
			// truncates toward zero, so 3.7 is stored as 3 and -3.7 as -3.
			int cardMessageID = (int)LuaDLL.luaL_checknumber(L, 2);
			t_s_cardsMessage.CardMessageID = cardMessageID;
			// Setters push nothing, so they return zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index CardMessageID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_cardsMessage t_s_cardsMessage = (t_s_cardsMessage)obj;
			int name = (int)LuaDLL.luaL_checknumber(L, 2);
			t_s_cardsMessage.Name = name;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Name on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Unit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_cardsMessage t_s_cardsMessage = (t_s_cardsMessage)obj;
			int unit = (int)LuaDLL.luaL_checknumber(L, 2);
			t_s_cardsMessage.Unit = unit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Unit on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Icon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_cardsMessage t_s_cardsMessage = (t_s_cardsMessage)obj;
			// CheckString validates slot 2 as a string, where the other setters read slot 2 as a
			// number.
			string icon = ToLua.CheckString(L, 2);
			t_s_cardsMessage.Icon = icon;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Icon on a nil value" : e.Message);
		}
		return result;
	}
}
