/*
 * Exposes GuideItemData to Lua through ToLua, registering it with plain object as its base. A
 * script creates an instance with New, loads it with refreshData, and then reads its fields. Every
 * field except guideState is registered without a setter, so scripts can only read those, while
 * guideState can also be assigned. Each callback checks its stack arguments, forwards to the
 * GuideItemData member and returns the count of values it pushed, turning any exception into a Lua
 * error.
 */
using System;
using LuaInterface;

public class GuideItemDataWrap
{
	public static void Register(LuaState L)
	{
		// With object as the base, the class table inherits no members from another registered
		// class.
		L.BeginClass(typeof(GuideItemData), typeof(object), null);
		L.RegFunction("refreshData", new LuaCSFunction(GuideItemDataWrap.refreshData));
		L.RegFunction("New", new LuaCSFunction(GuideItemDataWrap._CreateGuideItemData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Eleven fields are registered with a null setter, so Lua can read them but not assign
		// them.
		L.RegVar("guideID", new LuaCSFunction(GuideItemDataWrap.get_guideID), null);
		L.RegVar("nextGuide", new LuaCSFunction(GuideItemDataWrap.get_nextGuide), null);
		L.RegVar("actType", new LuaCSFunction(GuideItemDataWrap.get_actType), null);
		L.RegVar("actParam", new LuaCSFunction(GuideItemDataWrap.get_actParam), null);
		L.RegVar("widgetName", new LuaCSFunction(GuideItemDataWrap.get_widgetName), null);
		L.RegVar("partName", new LuaCSFunction(GuideItemDataWrap.get_partName), null);
		L.RegVar("combatStats", new LuaCSFunction(GuideItemDataWrap.get_combatStats), null);
		L.RegVar("stepID", new LuaCSFunction(GuideItemDataWrap.get_stepID), null);
		L.RegVar("isBattleMsgGuide", new LuaCSFunction(GuideItemDataWrap.get_isBattleMsgGuide), null);
		L.RegVar("rewardId", new LuaCSFunction(GuideItemDataWrap.get_rewardId), null);
		L.RegVar("delayTime", new LuaCSFunction(GuideItemDataWrap.get_delayTime), null);
		// guideState is the only field with a setter, so Lua can change an item's state directly.
		L.RegVar("guideState", new LuaCSFunction(GuideItemDataWrap.get_guideState), new LuaCSFunction(GuideItemDataWrap.set_guideState));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGuideItemData(IntPtr L)
	{
		int result;
		try
		{
			// As with GuideData.New, the constructor accepts no arguments: GuideItemData.New()
			// succeeds, and any passed value, including a colon-call receiver, gives a nonzero
			// count and an error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				GuideItemData obj = new GuideItemData();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GuideItemData.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int refreshData(IntPtr L)
	{
		int result;
		try
		{
			// Two values: the receiver and the guide id, as in item:refreshData(12).
			ToLua.CheckArgsCount(L, 2);
			GuideItemData guideItemData = (GuideItemData)ToLua.CheckObject(L, 1, typeof(GuideItemData));
			// luaL_checknumber raises a Lua error on a non-number; the cast truncates toward zero,
			// so 12.6 becomes 12.
			int guideID = (int)LuaDLL.luaL_checknumber(L, 2);
			// Only the id crosses over; the fields read back afterward are whatever
			// GuideItemData.refreshData stores.
			guideItemData.refreshData(guideID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_guideID(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			// Same receiver handling as every getter here: a nil receiver leaves obj null and
			// fails on the field read, and a wrong type fails the cast, each reported by the catch
			// block.
			obj = ToLua.ToObject(L, 1);
			GuideItemData guideItemData = (GuideItemData)obj;
			int guideID = guideItemData.guideID;
			// Integer fields go through lua_pushinteger, so Lua sees them as whole numbers.
			LuaDLL.lua_pushinteger(L, guideID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index guideID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nextGuide(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideItemData guideItemData = (GuideItemData)obj;
			int nextGuide = guideItemData.nextGuide;
			LuaDLL.lua_pushinteger(L, nextGuide);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index nextGuide on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_actType(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideItemData guideItemData = (GuideItemData)obj;
			int actType = guideItemData.actType;
			LuaDLL.lua_pushinteger(L, actType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index actType on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_actParam(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideItemData guideItemData = (GuideItemData)obj;
			string actParam = guideItemData.actParam;
			// String fields are pushed with lua_pushstring.
			LuaDLL.lua_pushstring(L, actParam);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index actParam on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_widgetName(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideItemData guideItemData = (GuideItemData)obj;
			string widgetName = guideItemData.widgetName;
			LuaDLL.lua_pushstring(L, widgetName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index widgetName on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_partName(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideItemData guideItemData = (GuideItemData)obj;
			string partName = guideItemData.partName;
			LuaDLL.lua_pushstring(L, partName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index partName on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_combatStats(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideItemData guideItemData = (GuideItemData)obj;
			string combatStats = guideItemData.combatStats;
			LuaDLL.lua_pushstring(L, combatStats);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index combatStats on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stepID(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideItemData guideItemData = (GuideItemData)obj;
			int stepID = guideItemData.stepID;
			LuaDLL.lua_pushinteger(L, stepID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index stepID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isBattleMsgGuide(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideItemData guideItemData = (GuideItemData)obj;
			bool isBattleMsgGuide = guideItemData.isBattleMsgGuide;
			// The bool field is pushed as a Lua boolean, so it can be tested directly in an if.
			LuaDLL.lua_pushboolean(L, isBattleMsgGuide);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isBattleMsgGuide on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardId(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideItemData guideItemData = (GuideItemData)obj;
			int rewardId = guideItemData.rewardId;
			LuaDLL.lua_pushinteger(L, rewardId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index rewardId on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_delayTime(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideItemData guideItemData = (GuideItemData)obj;
			float delayTime = guideItemData.delayTime;
			// The float is widened to double for lua_pushnumber. The widening keeps the float's
			// exact binary value, so 0.1f reaches Lua as 0.100000001490116..., not 0.1, and exact
			// equality tests against decimal literals can fail.
			LuaDLL.lua_pushnumber(L, (double)delayTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index delayTime on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_guideState(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideItemData guideItemData = (GuideItemData)obj;
			GuideData.GuideState guideState = guideItemData.guideState;
			// The enum goes through ToLua.Push rather than lua_pushinteger.
			ToLua.Push(L, guideState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index guideState on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_guideState(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideItemData guideItemData = (GuideItemData)obj;
			// The value must be a GuideState on the Lua side; CheckObject returns it boxed, and it
			// is unboxed as int and cast back to the enum before being stored.
			GuideData.GuideState guideState = (GuideData.GuideState)((int)ToLua.CheckObject(L, 2, typeof(GuideData.GuideState)));
			guideItemData.guideState = guideState;
			// The setter pushes nothing, so it returns 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index guideState on a nil value" : e.Message);
		}
		return result;
	}
}
