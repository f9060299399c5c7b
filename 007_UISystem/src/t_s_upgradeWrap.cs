/*
 * Binds the t_s_upgrade class to Lua with the same ToLua pattern. Register declares a
 * zero-argument New, __tostring and the integer properties UpgradeID, Level and Exp, each with a
 * static getter and setter. Getters push the property of the object in stack slot 1, and setters
 * write the number in slot 2 into it. Any exception becomes a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class t_s_upgradeWrap
{
	public static void Register(LuaState L)
	{
		// Registered with System.Object as the base type; every call up to EndClass belongs to
		// this class.
		L.BeginClass(typeof(t_s_upgrade), typeof(System.Object), null);
		L.RegFunction("New", new LuaCSFunction(_Createt_s_upgrade));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("UpgradeID", new LuaCSFunction(get_UpgradeID), new LuaCSFunction(set_UpgradeID));
		L.RegVar("Level", new LuaCSFunction(get_Level), new LuaCSFunction(set_Level));
		L.RegVar("Exp", new LuaCSFunction(get_Exp), new LuaCSFunction(set_Exp));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createt_s_upgrade(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				t_s_upgrade obj = new t_s_upgrade();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument to New, for example t_s_upgrade.New(1), is refused rather than
				// ignored.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: t_s_upgrade.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpgradeID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			// A wrong object type in slot 1 makes this cast throw InvalidCastException, which the
			// catch reports with the exception's own message since obj is not null.
			t_s_upgrade o = (t_s_upgrade)obj;
			int ret = o.UpgradeID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index UpgradeID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_upgrade o = (t_s_upgrade)obj;
			int ret = o.Level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Level on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Exp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_upgrade o = (t_s_upgrade)obj;
			int ret = o.Exp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Exp on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UpgradeID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_upgrade o = (t_s_upgrade)obj;
			// Lua numbers arrive as doubles; the cast to int drops the fraction, so setting
			// UpgradeID to 10.5 stores 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.UpgradeID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index UpgradeID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_upgrade o = (t_s_upgrade)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.Level = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Level on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Exp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			t_s_upgrade o = (t_s_upgrade)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The binding applies no range check, so a negative Exp from Lua is stored as it is.
			o.Exp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Exp on a nil value" : e.Message);
		}
	}
}
