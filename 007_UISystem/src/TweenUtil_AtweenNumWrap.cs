/*
 * Exposes TweenUtil.AtweenNum to Lua through ToLua, with TweenUtil.Atween as its base type. It
 * binds New, a two-overload to method, __tostring, and the readable and writable members intNum
 * and floatNum. The to callback reads eight stack values with the AtweenNum at index 1, calls
 * AtweenNum.to and pushes the AtweenNum that call returns. The accessors read or assign the member
 * on the instance at index 1.
 */
using System;

public class TweenUtil_AtweenNumWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TweenUtil.AtweenNum), typeof(TweenUtil.Atween), null);
		L.RegFunction("to", new LuaInterface.LuaCSFunction(TweenUtil_AtweenNumWrap.to));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(TweenUtil_AtweenNumWrap._CreateTweenUtil_AtweenNum));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("intNum", new LuaInterface.LuaCSFunction(TweenUtil_AtweenNumWrap.get_intNum), new LuaInterface.LuaCSFunction(TweenUtil_AtweenNumWrap.set_intNum));
		L.RegVar("floatNum", new LuaInterface.LuaCSFunction(TweenUtil_AtweenNumWrap.get_floatNum), new LuaInterface.LuaCSFunction(TweenUtil_AtweenNumWrap.set_floatNum));
		L.EndClass();
	}

	/// <summary>
	/// Only a zero-argument call constructs an AtweenNum; any other count raises a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateTweenUtil_AtweenNum(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				TweenUtil.AtweenNum obj = new TweenUtil.AtweenNum();
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TweenUtil.AtweenNum.New");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Both overloads take eight values and differ only at index 6. The first, which is tested
	/// first, expects an int loopCount there; the second expects a DG.Tweening.Ease.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int to(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 8 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TweenUtil.AtweenNum), typeof(float), typeof(float), typeof(float), typeof(bool), typeof(int), typeof(float), typeof(object)))
			{
				TweenUtil.AtweenNum atweenNum = (TweenUtil.AtweenNum)LuaInterface.ToLua.ToObject(L, 1);
				float from = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float to = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float during = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				// lua_toboolean follows Lua truthiness: only nil and false give false, so a Lua 0
				// still sets integerNum to true.
				bool integerNum = LuaInterface.LuaDLL.lua_toboolean(L, 5);
				// The cast truncates toward zero, so 1.8 becomes a loop count of 1 and -1.8
				// becomes -1.
				int loopCount = (int)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				float delayTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 7);
				object target = LuaInterface.ToLua.ToVarObject(L, 8);
				TweenUtil.AtweenNum obj = atweenNum.to(from, to, during, integerNum, loopCount, delayTime, target);
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else if (num == 8 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TweenUtil.AtweenNum), typeof(float), typeof(float), typeof(float), typeof(bool), typeof(DG.Tweening.Ease), typeof(float), typeof(object)))
			{
				TweenUtil.AtweenNum atweenNum2 = (TweenUtil.AtweenNum)LuaInterface.ToLua.ToObject(L, 1);
				float from2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float to2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float during2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				bool integerNum2 = LuaInterface.LuaDLL.lua_toboolean(L, 5);
				// The Ease is read as a boxed object through ToObject and unboxed as int, rather
				// than read with lua_tonumber.
				DG.Tweening.Ease ease = (DG.Tweening.Ease)((int)LuaInterface.ToLua.ToObject(L, 6));
				float delayTime2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 7);
				object target2 = LuaInterface.ToLua.ToVarObject(L, 8);
				TweenUtil.AtweenNum obj2 = atweenNum2.to(from2, to2, during2, integerNum2, ease, delayTime2, target2);
				LuaInterface.ToLua.PushObject(L, obj2);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: TweenUtil.AtweenNum.to");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_intNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenUtil.AtweenNum atweenNum = (TweenUtil.AtweenNum)obj;
			int intNum = atweenNum.intNum;
			LuaInterface.LuaDLL.lua_pushinteger(L, intNum);
			result = 1;
		}
		catch (Exception e)
		{
			// The message names intNum when the instance is nil. In other cases, such as a failed
			// cast, the exception's message is passed on.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index intNum on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_floatNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenUtil.AtweenNum atweenNum = (TweenUtil.AtweenNum)obj;
			float floatNum = atweenNum.floatNum;
			// The float is widened to a Lua number, whereas intNum is pushed with lua_pushinteger.
			LuaInterface.LuaDLL.lua_pushnumber(L, floatNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index floatNum on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_intNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenUtil.AtweenNum atweenNum = (TweenUtil.AtweenNum)obj;
			// luaL_checknumber rejects non-numbers with a Lua error. The cast then truncates, so
			// assigning 3.7 from Lua stores 3.
			int intNum = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			atweenNum.intNum = intNum;
			// The setters push nothing and return 0, so assignment yields no value on the Lua
			// side.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index intNum on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_floatNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenUtil.AtweenNum atweenNum = (TweenUtil.AtweenNum)obj;
			// The Lua number, a double, is narrowed to float and may lose precision; a non-number
			// raises a Lua error.
			float floatNum = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			atweenNum.floatNum = floatNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index floatNum on a nil value" : e.Message);
		}
		return result;
	}
}
