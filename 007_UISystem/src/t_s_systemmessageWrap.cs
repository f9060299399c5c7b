/*
 * Exposes the t_s_systemmessage class to Lua through the ToLua binding layer. Register must run
 * against a LuaState to declare the class, a zero-argument New constructor, __tostring and four
 * read-write properties, each bound to a static getter and setter. Every binding takes the object
 * from Lua stack slot 1, and setters take the new value from slot 2. Exceptions are caught and
 * turned into Lua errors by toluaL_exception instead of escaping into native code.
 */
using System;
using LuaInterface;

public class t_s_systemmessageWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar call must
	/// sit between them.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(t_s_systemmessage), typeof(System.Object), null);
		L.RegFunction("New", new LuaCSFunction(_Createt_s_systemmessage));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("MessageID", new LuaCSFunction(get_MessageID), new LuaCSFunction(set_MessageID));
		L.RegVar("Info", new LuaCSFunction(get_Info), new LuaCSFunction(set_Info));
		L.RegVar("position", new LuaCSFunction(get_position), new LuaCSFunction(set_position));
		L.RegVar("SubordinateModule", new LuaCSFunction(get_SubordinateModule), new LuaCSFunction(set_SubordinateModule));
		L.EndClass();
	}

	/// <summary>
	/// Lets native Lua code call this static method under ahead-of-time compilation; every binding
	/// below carries the same attribute.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createt_s_systemmessage(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// lua_gettop counts the arguments; New accepts none, so a call such as
			// t_s_systemmessage.New(5) is rejected with a Lua error.
			if (count == 0)
			{
				t_s_systemmessage obj = new t_s_systemmessage();
				ToLua.PushObject(L, obj);
				// The return value is how many results were pushed for Lua: one here and in each
				// getter, zero in each setter.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: t_s_systemmessage.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MessageID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			// If ToObject yields null, the cast still passes and reading MessageID throws a
			// NullReferenceException; the catch reports that case as indexing a nil value and
			// otherwise forwards the exception's own message.
			t_s_systemmessage o = (t_s_systemmessage)obj;
			int ret = o.MessageID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index MessageID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Info(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_systemmessage o = (t_s_systemmessage)obj;
			int ret = o.Info;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Info on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_systemmessage o = (t_s_systemmessage)obj;
			// position and SubordinateModule are strings, so they go to Lua with lua_pushstring
			// and come back in their setters through CheckString rather than as numbers.
			string ret = o.position;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index position on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SubordinateModule(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_systemmessage o = (t_s_systemmessage)obj;
			string ret = o.SubordinateModule;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index SubordinateModule on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MessageID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_systemmessage o = (t_s_systemmessage)obj;
			// luaL_checknumber raises a Lua error for a non-number in slot 2, and the cast
			// truncates toward zero, so 3.9 stores 3 and -3.9 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.MessageID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index MessageID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Info(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_systemmessage o = (t_s_systemmessage)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.Info = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Info on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_position(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_systemmessage o = (t_s_systemmessage)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.position = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index position on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SubordinateModule(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_systemmessage o = (t_s_systemmessage)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.SubordinateModule = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index SubordinateModule on a nil value" : e.Message);
		}
	}
}
