/*
 * Exposes TweenUtil.AtweenList to Lua through ToLua, registered with TweenUtil.Atween as its base
 * type. The bound callbacks forward sub-tweens, intervals and callbacks to AtweenList's Append,
 * Insert, Join and Prepend families, and there is also a New constructor and a duration getter.
 * Every callback reads its arguments from the Lua stack with the list at index 1. Apart from New
 * and duration, the callbacks push nothing back, so these calls return no value to Lua and cannot
 * be chained there. Bad arguments and thrown exceptions are turned into Lua errors.
 */
using System;

public class TweenUtil_AtweenListWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TweenUtil.AtweenList), typeof(TweenUtil.Atween), null);
		L.RegFunction("Append", new LuaInterface.LuaCSFunction(TweenUtil_AtweenListWrap.Append));
		L.RegFunction("AppendInterval", new LuaInterface.LuaCSFunction(TweenUtil_AtweenListWrap.AppendInterval));
		L.RegFunction("AppendCallback", new LuaInterface.LuaCSFunction(TweenUtil_AtweenListWrap.AppendCallback));
		L.RegFunction("Insert", new LuaInterface.LuaCSFunction(TweenUtil_AtweenListWrap.Insert));
		L.RegFunction("InsertCallback", new LuaInterface.LuaCSFunction(TweenUtil_AtweenListWrap.InsertCallback));
		L.RegFunction("Join", new LuaInterface.LuaCSFunction(TweenUtil_AtweenListWrap.Join));
		L.RegFunction("Prepend", new LuaInterface.LuaCSFunction(TweenUtil_AtweenListWrap.Prepend));
		L.RegFunction("PrependInterval", new LuaInterface.LuaCSFunction(TweenUtil_AtweenListWrap.PrependInterval));
		L.RegFunction("PrependCallback", new LuaInterface.LuaCSFunction(TweenUtil_AtweenListWrap.PrependCallback));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(TweenUtil_AtweenListWrap._CreateTweenUtil_AtweenList));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// duration is registered with a getter and a null setter, so Lua can read it, but there is
		// no wrapper for assigning it.
		L.RegVar("duration", new LuaInterface.LuaCSFunction(TweenUtil_AtweenListWrap.get_duration), null);
		L.EndClass();
	}

	/// <summary>
	/// Backs New(). Only a zero-argument call creates and pushes a fresh AtweenList; anything else
	/// raises a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateTweenUtil_AtweenList(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				TweenUtil.AtweenList obj = new TweenUtil.AtweenList();
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TweenUtil.AtweenList.New");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs Append. CheckArgsCount demands exactly two stack values. CheckObject raises a Lua
	/// error if index 1 is not an AtweenList or index 2 is not an Atween, so no overload search is
	/// needed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Append(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TweenUtil.AtweenList atweenList = (TweenUtil.AtweenList)LuaInterface.ToLua.CheckObject(L, 1, typeof(TweenUtil.AtweenList));
			TweenUtil.Atween subAtween = (TweenUtil.Atween)LuaInterface.ToLua.CheckObject(L, 2, typeof(TweenUtil.Atween));
			atweenList.Append(subAtween);
			// Nothing is pushed, so Lua receives no return value from Append.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AppendInterval(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TweenUtil.AtweenList atweenList = (TweenUtil.AtweenList)LuaInterface.ToLua.CheckObject(L, 1, typeof(TweenUtil.AtweenList));
			// luaL_checknumber raises a Lua error for a non-numeric interval, and the double it
			// returns is narrowed to float.
			float interval = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			atweenList.AppendInterval(interval);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs AppendCallback with two overloads chosen by argument count. One takes two values (the
	/// list and a TweenCallback). The other takes four values (the list, an object, a string and a
	/// target object).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AppendCallback(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TweenUtil.AtweenList), typeof(DG.Tweening.TweenCallback)))
			{
				TweenUtil.AtweenList atweenList = (TweenUtil.AtweenList)LuaInterface.ToLua.ToObject(L, 1);
				DG.Tweening.TweenCallback callback = null;
				// A Lua function has to be wrapped into a TweenCallback delegate through
				// DelegateFactory. Any other value that passed the type check is taken with
				// ToObject and cast directly.
				LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 2);
				if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					callback = (DG.Tweening.TweenCallback)LuaInterface.ToLua.ToObject(L, 2);
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
					callback = (DelegateFactory.CreateDelegate(typeof(DG.Tweening.TweenCallback), func) as DG.Tweening.TweenCallback);
				}
				atweenList.AppendCallback(callback);
				result = 0;
			}
			else if (num == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TweenUtil.AtweenList), typeof(object), typeof(string), typeof(object)))
			{
				TweenUtil.AtweenList atweenList2 = (TweenUtil.AtweenList)LuaInterface.ToLua.ToObject(L, 1);
				object obj = LuaInterface.ToLua.ToVarObject(L, 2);
				string text = LuaInterface.ToLua.ToString(L, 3);
				object target = LuaInterface.ToLua.ToVarObject(L, 4);
				atweenList2.AppendCallback(obj, text, target);
				result = 0;
			}
			else
			{
				// Reached when the count is neither 2 nor 4, or when the values at those positions
				// fail the type check.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: TweenUtil.AtweenList.AppendCallback");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs Insert. It takes exactly three values: the list, a time read with luaL_checknumber,
	/// and an Atween. These are forwarded as Insert(atTime, subAtween).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Insert(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			TweenUtil.AtweenList atweenList = (TweenUtil.AtweenList)LuaInterface.ToLua.CheckObject(L, 1, typeof(TweenUtil.AtweenList));
			float atTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			TweenUtil.Atween subAtween = (TweenUtil.Atween)LuaInterface.ToLua.CheckObject(L, 3, typeof(TweenUtil.Atween));
			atweenList.Insert(atTime, subAtween);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs InsertCallback with two forms: three values (list, time, TweenCallback) or four (list,
	/// time, object, string). Unlike AppendCallback's four-value form, this one has no trailing
	/// target object; the string follows the object directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InsertCallback(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TweenUtil.AtweenList), typeof(float), typeof(DG.Tweening.TweenCallback)))
			{
				TweenUtil.AtweenList atweenList = (TweenUtil.AtweenList)LuaInterface.ToLua.ToObject(L, 1);
				float atTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				DG.Tweening.TweenCallback callback = null;
				// This is the same function-or-delegate split as in AppendCallback, applied to
				// index 3 because the time occupies index 2.
				LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 3);
				if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					callback = (DG.Tweening.TweenCallback)LuaInterface.ToLua.ToObject(L, 3);
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
					callback = (DelegateFactory.CreateDelegate(typeof(DG.Tweening.TweenCallback), func) as DG.Tweening.TweenCallback);
				}
				atweenList.InsertCallback(atTime, callback);
				result = 0;
			}
			else if (num == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TweenUtil.AtweenList), typeof(float), typeof(object), typeof(string)))
			{
				TweenUtil.AtweenList atweenList2 = (TweenUtil.AtweenList)LuaInterface.ToLua.ToObject(L, 1);
				float atTime2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				object obj = LuaInterface.ToLua.ToVarObject(L, 3);
				string text = LuaInterface.ToLua.ToString(L, 4);
				atweenList2.InsertCallback(atTime2, obj, text);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: TweenUtil.AtweenList.InsertCallback");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs Join. It takes exactly two values, the list and an Atween checked with CheckObject,
	/// and forwards them to AtweenList.Join with nothing returned to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Join(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TweenUtil.AtweenList atweenList = (TweenUtil.AtweenList)LuaInterface.ToLua.CheckObject(L, 1, typeof(TweenUtil.AtweenList));
			TweenUtil.Atween atween = (TweenUtil.Atween)LuaInterface.ToLua.CheckObject(L, 2, typeof(TweenUtil.Atween));
			atweenList.Join(atween);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs Prepend with the same argument checks as Append; only the AtweenList method it calls
	/// is different.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Prepend(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TweenUtil.AtweenList atweenList = (TweenUtil.AtweenList)LuaInterface.ToLua.CheckObject(L, 1, typeof(TweenUtil.AtweenList));
			TweenUtil.Atween subAtween = (TweenUtil.Atween)LuaInterface.ToLua.CheckObject(L, 2, typeof(TweenUtil.Atween));
			atweenList.Prepend(subAtween);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs PrependInterval. The interval is validated and narrowed to float the same way as in
	/// AppendInterval.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PrependInterval(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TweenUtil.AtweenList atweenList = (TweenUtil.AtweenList)LuaInterface.ToLua.CheckObject(L, 1, typeof(TweenUtil.AtweenList));
			float interval = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			atweenList.PrependInterval(interval);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs PrependCallback with two forms: two values (list, TweenCallback) or three (list,
	/// object, string). The object-and-string form takes no target, unlike AppendCallback's
	/// four-value form.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PrependCallback(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TweenUtil.AtweenList), typeof(DG.Tweening.TweenCallback)))
			{
				TweenUtil.AtweenList atweenList = (TweenUtil.AtweenList)LuaInterface.ToLua.ToObject(L, 1);
				DG.Tweening.TweenCallback callback = null;
				// A Lua function is wrapped through DelegateFactory; any other value is cast from
				// ToObject.
				LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 2);
				if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					callback = (DG.Tweening.TweenCallback)LuaInterface.ToLua.ToObject(L, 2);
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
					callback = (DelegateFactory.CreateDelegate(typeof(DG.Tweening.TweenCallback), func) as DG.Tweening.TweenCallback);
				}
				atweenList.PrependCallback(callback);
				result = 0;
			}
			else if (num == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TweenUtil.AtweenList), typeof(object), typeof(string)))
			{
				TweenUtil.AtweenList atweenList2 = (TweenUtil.AtweenList)LuaInterface.ToLua.ToObject(L, 1);
				object obj = LuaInterface.ToLua.ToVarObject(L, 2);
				string text = LuaInterface.ToLua.ToString(L, 3);
				atweenList2.PrependCallback(obj, text);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: TweenUtil.AtweenList.PrependCallback");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Getter for duration. It reads the list at index 1 and pushes its float duration, widened to
	/// a Lua number, as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_duration(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenUtil.AtweenList atweenList = (TweenUtil.AtweenList)obj;
			float duration = atweenList.duration;
			LuaInterface.LuaDLL.lua_pushnumber(L, duration);
			result = 1;
		}
		catch (Exception e)
		{
			// If ToObject returned null, the message says duration was indexed on nil. Otherwise
			// the exception's own message is used, for example when the value at index 1 is not an
			// AtweenList and the cast throws.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index duration on a nil value" : e.Message);
		}
		return result;
	}
}
