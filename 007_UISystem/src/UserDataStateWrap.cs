/*
 * Exposes UserDataState to Lua through ToLua. Register builds the class table with a constructor,
 * a tostring metamethod and three boolean properties, each backed by a getter and setter callback.
 * Each callback reads the object from stack index 1 and, for setters, the new value from index 2.
 * It returns how many values it pushed and turns any C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class UserDataStateWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass attaches to this class
		// table.
		L.BeginClass(typeof(UserDataState), typeof(System.Object), null);
		L.RegFunction("New", new LuaCSFunction(_CreateUserDataState));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("laterRefreshGold", new LuaCSFunction(get_laterRefreshGold), new LuaCSFunction(set_laterRefreshGold));
		L.RegVar("laterRefreshDiamond", new LuaCSFunction(get_laterRefreshDiamond), new LuaCSFunction(set_laterRefreshDiamond));
		L.RegVar("laterRefreshExp", new LuaCSFunction(get_laterRefreshExp), new LuaCSFunction(set_laterRefreshExp));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUserDataState(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs. For example, UserDataState.New(1) gives
			// count 1 and reaches the throw below.
			if (count == 0)
			{
				UserDataState obj = new UserDataState();
				ToLua.PushObject(L, obj);
				// Returns 1 because exactly one value, the new object, was pushed.
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UserDataState.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_laterRefreshGold(IntPtr L)
	{
		// The variable o stays null until ToObject returns, so the catch can tell a nil receiver
		// from other failures.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UserDataState obj = (UserDataState)o;
			bool ret = obj.laterRefreshGold;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A nil receiver casts to a null object, and the property read then fails with o still
			// null, which selects the nil-index message. A wrong type fails the cast with o set,
			// so the exception's own message is used.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index laterRefreshGold on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_laterRefreshDiamond(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UserDataState obj = (UserDataState)o;
			bool ret = obj.laterRefreshDiamond;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index laterRefreshDiamond on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_laterRefreshExp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UserDataState obj = (UserDataState)o;
			bool ret = obj.laterRefreshExp;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index laterRefreshExp on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_laterRefreshGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UserDataState obj = (UserDataState)o;
			// Argument 2 is checked as a boolean before the field is touched, so a bad value
			// leaves the object unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.laterRefreshGold = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index laterRefreshGold on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_laterRefreshDiamond(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UserDataState obj = (UserDataState)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.laterRefreshDiamond = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index laterRefreshDiamond on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_laterRefreshExp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UserDataState obj = (UserDataState)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// As with the other setters, the assignment runs only after the receiver cast and the
			// boolean check both succeed.
			obj.laterRefreshExp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index laterRefreshExp on a nil value" : e.Message);
		}
	}
}
