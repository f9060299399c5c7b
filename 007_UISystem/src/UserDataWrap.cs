/*
 * Exposes the UserData class to Lua through the ToLua binding layer. Register attaches each static
 * callback below to a Lua name on the UserData class table. Each callback reads its arguments from
 * the Lua stack, calls the matching UserData member, pushes any result and returns how many values
 * it pushed. Every callback turns a thrown exception into a Lua error through toluaL_exception, so
 * no managed exception leaves a callback.
 */
using System;
using LuaInterface;
using com.star.light.proto.player;

public class UserDataWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because that
	/// pair opens and closes the class table they register into. Passing LuaEventListener as the
	/// base type lets Lua scripts reach members inherited from that type on a UserData object.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UserData), typeof(LuaEventListener), null);
		L.RegFunction("initData", new LuaCSFunction(UserDataWrap.initData));
		L.RegFunction("changeData", new LuaCSFunction(UserDataWrap.changeData));
		L.RegFunction("getMaxExp", new LuaCSFunction(UserDataWrap.getMaxExp));
		L.RegFunction("getMaxLevel", new LuaCSFunction(UserDataWrap.getMaxLevel));
		// Binds Lua's UserData.New() to the constructor wrapper, which accepts only an empty
		// argument list.
		L.RegFunction("New", new LuaCSFunction(UserDataWrap._CreateUserData));
		// Installs the shared ToLua string conversion as the __tostring metamethod, so
		// tostring(userData) works in Lua.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// These six names get no setter (null), so Lua scripts can read them but have no binding
		// to assign them.
		L.RegVar("USER_DATA_INIT", new LuaCSFunction(UserDataWrap.get_USER_DATA_INIT), null);
		L.RegVar("PLAYER_LEVEL_UP", new LuaCSFunction(UserDataWrap.get_PLAYER_LEVEL_UP), null);
		L.RegVar("USER_DATA_CHANGE", new LuaCSFunction(UserDataWrap.get_USER_DATA_CHANGE), null);
		L.RegVar("PLAYER_EXP_CHANGE", new LuaCSFunction(UserDataWrap.get_PLAYER_EXP_CHANGE), null);
		L.RegVar("SYN_PLAYER_PROFILE", new LuaCSFunction(UserDataWrap.get_SYN_PLAYER_PROFILE), null);
		L.RegVar("FBUpdateBindRewardComplete", new LuaCSFunction(UserDataWrap.get_FBUpdateBindRewardComplete), null);
		// The four names from here on register both a getter and a setter, so Lua scripts can read
		// and assign the matching UserData members.
		L.RegVar("userInfoData", new LuaCSFunction(UserDataWrap.get_userInfoData), new LuaCSFunction(UserDataWrap.set_userInfoData));
		L.RegVar("userDataState", new LuaCSFunction(UserDataWrap.get_userDataState), new LuaCSFunction(UserDataWrap.set_userDataState));
		L.RegVar("heroData", new LuaCSFunction(UserDataWrap.get_heroData), new LuaCSFunction(UserDataWrap.set_heroData));
		L.RegVar("isInBattle", new LuaCSFunction(UserDataWrap.get_isInBattle), new LuaCSFunction(UserDataWrap.set_isInBattle));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the callback for native-to-managed calls, which AOT-compiled platforms
	/// need when Lua calls back into C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUserData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of values on the stack. The constructor only accepts the
			// case with no arguments.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				UserData o = new UserData();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// Any argument at all, such as UserData.New(1), raises a Lua error instead of
				// building an object.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UserData.New");
			}
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error, so Lua code can catch it with
			// pcall.
			return LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int initData(IntPtr L)
	{
		int result;
		try
		{
			// The count of 2 includes the receiver. A Lua call such as ud:initData(msg) places ud
			// at index 1 and msg at index 2.
			ToLua.CheckArgsCount(L, 2);
			UserData userData = (UserData)ToLua.CheckObject(L, 1, typeof(UserData));
			// CheckObject rejects a second argument that is not a PlayerMsg before initData runs.
			PlayerMsg playerMsg = (PlayerMsg)ToLua.CheckObject(L, 2, typeof(PlayerMsg));
			userData.initData(playerMsg);
			// Returns 0 because the call pushes nothing back to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int changeData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UserData userData = (UserData)ToLua.CheckObject(L, 1, typeof(UserData));
			PlayerMsg playerMsg = (PlayerMsg)ToLua.CheckObject(L, 2, typeof(PlayerMsg));
			userData.changeData(playerMsg);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getMaxExp(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UserData userData = (UserData)ToLua.CheckObject(L, 1, typeof(UserData));
			// Lua numbers arrive as doubles, and the cast truncates them. For example,
			// ud:getMaxExp(3.7) asks for level 3.
			int level = (int)LuaDLL.luaL_checknumber(L, 2);
			int maxExp = userData.getMaxExp(level);
			LuaDLL.lua_pushinteger(L, maxExp);
			// Returns 1 because exactly one integer was pushed.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getMaxLevel(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is expected, as in ud:getMaxLevel().
			ToLua.CheckArgsCount(L, 1);
			UserData userData = (UserData)ToLua.CheckObject(L, 1, typeof(UserData));
			int maxLevel = userData.getMaxLevel();
			LuaDLL.lua_pushinteger(L, maxLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_USER_DATA_INIT(IntPtr L)
	{
		int result;
		try
		{
			// The pushed value equals the property name. UserData.USER_DATA_INIT therefore yields
			// the string "USER_DATA_INIT", which Lua scripts can use as an event key.
			LuaDLL.lua_pushstring(L, "USER_DATA_INIT");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYER_LEVEL_UP(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "PLAYER_LEVEL_UP");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_USER_DATA_CHANGE(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "USER_DATA_CHANGE");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYER_EXP_CHANGE(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "PLAYER_EXP_CHANGE");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SYN_PLAYER_PROFILE(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "SYN_PLAYER_PROFILE");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FBUpdateBindRewardComplete(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "FBUpdateBindRewardComplete");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_userInfoData(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			// ToObject does no type check. A wrong receiver type fails at the cast below, and the
			// exception message is passed on to Lua.
			obj = ToLua.ToObject(L, 1);
			UserData userData = (UserData)obj;
			UserInfoData o = userData.userInfoData;
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			// A null receiver, such as a nil value indexed from Lua, gets the standard "attempt to
			// index … on a nil value" message instead of the raw exception text.
			if (obj == null)
			{
				result = LuaDLL.toluaL_exception(L, ex, "attempt to index userInfoData on a nil value");
			}
			else
			{
				result = LuaDLL.toluaL_exception(L, ex, ex.Message);
			}
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_userDataState(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UserData userData = (UserData)obj;
			UserDataState o = userData.userDataState;
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			if (obj == null)
			{
				result = LuaDLL.toluaL_exception(L, ex, "attempt to index userDataState on a nil value");
			}
			else
			{
				result = LuaDLL.toluaL_exception(L, ex, ex.Message);
			}
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroData(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UserData userData = (UserData)obj;
			UserHeroData o = userData.heroData;
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			if (obj == null)
			{
				result = LuaDLL.toluaL_exception(L, ex, "attempt to index heroData on a nil value");
			}
			else
			{
				result = LuaDLL.toluaL_exception(L, ex, ex.Message);
			}
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isInBattle(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UserData userData = (UserData)obj;
			// The bool crosses to Lua as a native boolean, not as a wrapped object.
			bool b = userData.isInBattle;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			if (obj == null)
			{
				result = LuaDLL.toluaL_exception(L, ex, "attempt to index isInBattle on a nil value");
			}
			else
			{
				result = LuaDLL.toluaL_exception(L, ex, ex.Message);
			}
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_userInfoData(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			// The receiver is at index 1 and the new value at index 2, matching a Lua assignment
			// such as ud.userInfoData = v.
			obj = ToLua.ToObject(L, 1);
			UserData obj2 = (UserData)obj;
			// CheckObject type-checks the assigned value, so assigning anything that is not a
			// UserInfoData raises an error before the field changes.
			UserInfoData userInfoData = (UserInfoData)ToLua.CheckObject(L, 2, typeof(UserInfoData));
			obj2.userInfoData = userInfoData;
			// Returns 0 because a setter pushes no results.
			result = 0;
		}
		catch (Exception ex)
		{
			if (obj == null)
			{
				result = LuaDLL.toluaL_exception(L, ex, "attempt to index userInfoData on a nil value");
			}
			else
			{
				result = LuaDLL.toluaL_exception(L, ex, ex.Message);
			}
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_userDataState(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UserData obj2 = (UserData)obj;
			UserDataState userDataState = (UserDataState)ToLua.CheckObject(L, 2, typeof(UserDataState));
			obj2.userDataState = userDataState;
			result = 0;
		}
		catch (Exception ex)
		{
			if (obj == null)
			{
				result = LuaDLL.toluaL_exception(L, ex, "attempt to index userDataState on a nil value");
			}
			else
			{
				result = LuaDLL.toluaL_exception(L, ex, ex.Message);
			}
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroData(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UserData obj2 = (UserData)obj;
			UserHeroData userHeroData = (UserHeroData)ToLua.CheckObject(L, 2, typeof(UserHeroData));
			obj2.heroData = userHeroData;
			result = 0;
		}
		catch (Exception ex)
		{
			if (obj == null)
			{
				result = LuaDLL.toluaL_exception(L, ex, "attempt to index heroData on a nil value");
			}
			else
			{
				result = LuaDLL.toluaL_exception(L, ex, ex.Message);
			}
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isInBattle(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UserData obj2 = (UserData)obj;
			// luaL_checkboolean reads the argument at index 2 as the boolean that is stored below.
			bool isInBattle = LuaDLL.luaL_checkboolean(L, 2);
			obj2.isInBattle = isInBattle;
			result = 0;
		}
		catch (Exception ex)
		{
			if (obj == null)
			{
				// A null receiver reports the nil-index message here as well, the same as in the
				// getters.
				result = LuaDLL.toluaL_exception(L, ex, "attempt to index isInBattle on a nil value");
			}
			else
			{
				result = LuaDLL.toluaL_exception(L, ex, ex.Message);
			}
		}
		return result;
	}

	public UserDataWrap()
	{
	}
}
