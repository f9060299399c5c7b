/*
 * Exposes GuideData to Lua scripts through the ToLua binding library. Register must run against a
 * LuaState before any script touches the class: it opens a class table whose base is
 * LuaEventListener, maps each Lua-visible name to one of the static callbacks below, and closes
 * the table with EndClass. Each callback reads its arguments off the Lua stack, forwards them to
 * the matching GuideData member, pushes any result and returns how many values it pushed. An
 * exception thrown inside a callback is caught there and turned into a Lua error by
 * toluaL_exception, so it never unwinds into the native Lua code that made the call.
 */
using System;
using LuaInterface;

public class GuideDataWrap
{
	public static void Register(LuaState L)
	{
		// Giving LuaEventListener as the base links this class table to the base one, so members
		// registered for LuaEventListener can also be looked up on GuideData objects from Lua.
		L.BeginClass(typeof(GuideData), typeof(LuaEventListener), null);
		L.RegFunction("RegisterLuaLogic", new LuaCSFunction(GuideDataWrap.RegisterLuaLogic));
		L.RegFunction("RegisterLogic", new LuaCSFunction(GuideDataWrap.RegisterLogic));
		L.RegFunction("reqEndLogic", new LuaCSFunction(GuideDataWrap.reqEndLogic));
		L.RegFunction("doEndLogic", new LuaCSFunction(GuideDataWrap.doEndLogic));
		L.RegFunction("doNextGuide", new LuaCSFunction(GuideDataWrap.doNextGuide));
		L.RegFunction("release", new LuaCSFunction(GuideDataWrap.release));
		// Lua creates instances with GuideData.New(), which goes to the private factory below.
		L.RegFunction("New", new LuaCSFunction(GuideDataWrap._CreateGuideData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// These three names get a null setter, so Lua can read them but not assign them, and their
		// getters need no instance.
		L.RegVar("GUIDE_GUIDE_UPDATA", new LuaCSFunction(GuideDataWrap.get_GUIDE_GUIDE_UPDATA), null);
		L.RegVar("Guide_summon_succeed", new LuaCSFunction(GuideDataWrap.get_Guide_summon_succeed), null);
		L.RegVar("Guide_reset_onPress", new LuaCSFunction(GuideDataWrap.get_Guide_reset_onPress), null);
		// From here on, each name gets both a getter and a setter, so scripts can read and assign
		// the field directly, as in data.stopPlayerAI = true.
		L.RegVar("summonStopAI", new LuaCSFunction(GuideDataWrap.get_summonStopAI), new LuaCSFunction(GuideDataWrap.set_summonStopAI));
		L.RegVar("stopPlayerAI", new LuaCSFunction(GuideDataWrap.get_stopPlayerAI), new LuaCSFunction(GuideDataWrap.set_stopPlayerAI));
		L.RegVar("guideOnOff", new LuaCSFunction(GuideDataWrap.get_guideOnOff), new LuaCSFunction(GuideDataWrap.set_guideOnOff));
		L.RegVar("isCloseGuide", new LuaCSFunction(GuideDataWrap.get_isCloseGuide), new LuaCSFunction(GuideDataWrap.set_isCloseGuide));
		L.RegVar("wallList", new LuaCSFunction(GuideDataWrap.get_wallList), new LuaCSFunction(GuideDataWrap.set_wallList));
		L.RegVar("guidePlayerAiName", new LuaCSFunction(GuideDataWrap.get_guidePlayerAiName), new LuaCSFunction(GuideDataWrap.set_guidePlayerAiName));
		// isGuideDoing has no setter, so from Lua it can be read but not assigned.
		L.RegVar("isGuideDoing", new LuaCSFunction(GuideDataWrap.get_isGuideDoing), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback so AOT platforms can call it from native
	/// Lua code; every callback in the class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGuideData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts the values passed, so only a call with no arguments succeeds:
			// GuideData.New() gives 0, while GuideData:New() or GuideData.New(x) give 1 and fall
			// through to the error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				GuideData obj = new GuideData();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message instead of returning a new
				// object.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GuideData.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterLuaLogic(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the receiver: data:RegisterLuaLogic(7, tbl) puts data, 7 and tbl
			// on the stack, which is 3; the same call written with a dot and no receiver fails
			// this check.
			ToLua.CheckArgsCount(L, 3);
			GuideData guideData = (GuideData)ToLua.CheckObject(L, 1, typeof(GuideData));
			// luaL_checknumber yields a double and raises a Lua error on a non-number; the cast
			// truncates toward zero, so 7.9 registers under handler 7.
			int handler = (int)LuaDLL.luaL_checknumber(L, 2);
			// The logic must be a Lua table here, kept as a LuaTable reference.
			LuaTable logic = ToLua.CheckLuaTable(L, 3);
			guideData.RegisterLuaLogic(handler, logic);
			// Returning 0 tells Lua the call produced no results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterLogic(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GuideData guideData = (GuideData)ToLua.CheckObject(L, 1, typeof(GuideData));
			int handler = (int)LuaDLL.luaL_checknumber(L, 2);
			// Unlike RegisterLuaLogic, the third argument must be a C# object implementing
			// IGuideLogic, not a Lua table; a value of another type makes CheckObject raise a Lua
			// error.
			IGuideLogic logic = (IGuideLogic)ToLua.CheckObject(L, 3, typeof(IGuideLogic));
			guideData.RegisterLogic(handler, logic);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// reqEndLogic, doEndLogic, doNextGuide and release all take only the receiver and return
	/// nothing to Lua; this wrapper forwards each call as it comes and imposes no order among them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int reqEndLogic(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one value, the receiver, so the method must be called with colon syntax and
			// no extra arguments.
			ToLua.CheckArgsCount(L, 1);
			GuideData guideData = (GuideData)ToLua.CheckObject(L, 1, typeof(GuideData));
			guideData.reqEndLogic();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int doEndLogic(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GuideData guideData = (GuideData)ToLua.CheckObject(L, 1, typeof(GuideData));
			guideData.doEndLogic();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int doNextGuide(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GuideData guideData = (GuideData)ToLua.CheckObject(L, 1, typeof(GuideData));
			guideData.doNextGuide();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int release(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GuideData guideData = (GuideData)ToLua.CheckObject(L, 1, typeof(GuideData));
			// release is forwarded like the other calls, and the Lua reference to the object stays
			// valid afterward as far as this wrapper is concerned.
			guideData.release();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GUIDE_GUIDE_UPDATA(IntPtr L)
	{
		int result;
		try
		{
			// The getter ignores the stack and pushes its own name, so
			// GuideData.GUIDE_GUIDE_UPDATA evaluates in Lua to the string "GUIDE_GUIDE_UPDATA";
			// the next two constants work the same way.
			LuaDLL.lua_pushstring(L, "GUIDE_GUIDE_UPDATA");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Guide_summon_succeed(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "Guide_summon_succeed");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Guide_reset_onPress(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "Guide_reset_onPress");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_summonStopAI(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			// ToObject does not check the type. If slot 1 holds nil, obj is null, the cast still
			// passes, and reading the field throws a NullReferenceException. If slot 1 holds some
			// other object, the cast throws an InvalidCastException.
			obj = ToLua.ToObject(L, 1);
			GuideData guideData = (GuideData)obj;
			bool b = guideData.summonStopAI;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			// The message depends on obj: a nil receiver reports the familiar Lua index-on-nil
			// text, and anything else keeps the exception's own message.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index summonStopAI on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stopPlayerAI(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideData guideData = (GuideData)obj;
			bool b = guideData.stopPlayerAI;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index stopPlayerAI on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_guideOnOff(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideData guideData = (GuideData)obj;
			bool b = guideData.guideOnOff;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index guideOnOff on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isCloseGuide(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideData guideData = (GuideData)obj;
			bool b = guideData.isCloseGuide;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isCloseGuide on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_wallList(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideData guideData = (GuideData)obj;
			System.Collections.Generic.List<UnityEngine.GameObject> wallList = guideData.wallList;
			// The list goes to Lua through PushObject as a C# object, not converted into a Lua
			// table.
			ToLua.PushObject(L, wallList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index wallList on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_guidePlayerAiName(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideData guideData = (GuideData)obj;
			string guidePlayerAiName = guideData.guidePlayerAiName;
			// The name is pushed with lua_pushstring, the same way as the constant names above.
			LuaDLL.lua_pushstring(L, guidePlayerAiName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index guidePlayerAiName on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isGuideDoing(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideData guideData = (GuideData)obj;
			bool b = guideData.isGuideDoing;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isGuideDoing on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_summonStopAI(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			// Setters receive the receiver in slot 1 and the assigned value in slot 2, so
			// data.summonStopAI = true arrives as (data, true).
			obj = ToLua.ToObject(L, 1);
			GuideData guideData = (GuideData)obj;
			// luaL_checkboolean raises a Lua error if the value is not a boolean; nothing is
			// written to the field in that case.
			bool summonStopAI = LuaDLL.luaL_checkboolean(L, 2);
			guideData.summonStopAI = summonStopAI;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index summonStopAI on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stopPlayerAI(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideData guideData = (GuideData)obj;
			bool stopPlayerAI = LuaDLL.luaL_checkboolean(L, 2);
			guideData.stopPlayerAI = stopPlayerAI;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index stopPlayerAI on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_guideOnOff(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideData guideData = (GuideData)obj;
			bool guideOnOff = LuaDLL.luaL_checkboolean(L, 2);
			guideData.guideOnOff = guideOnOff;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index guideOnOff on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isCloseGuide(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideData guideData = (GuideData)obj;
			bool isCloseGuide = LuaDLL.luaL_checkboolean(L, 2);
			guideData.isCloseGuide = isCloseGuide;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isCloseGuide on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_wallList(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideData guideData = (GuideData)obj;
			// The new value must already be a List<GameObject> on the Lua side; CheckObject raises
			// a Lua error for a Lua table or any other type.
			System.Collections.Generic.List<UnityEngine.GameObject> wallList = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			guideData.wallList = wallList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index wallList on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_guidePlayerAiName(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GuideData guideData = (GuideData)obj;
			// CheckString raises a Lua error unless slot 2 holds a string.
			string guidePlayerAiName = ToLua.CheckString(L, 2);
			guideData.guidePlayerAiName = guidePlayerAiName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index guidePlayerAiName on a nil value" : e.Message);
		}
		return result;
	}
}
