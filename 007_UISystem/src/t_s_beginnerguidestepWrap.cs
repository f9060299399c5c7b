/*
 * Exposes the t_s_beginnerguidestep data class to Lua scripts through the ToLua binding layer.
 * Register builds the class table for a Lua state, mapping a zero-argument constructor, a tostring
 * hook and fifteen fields, each as a getter/setter pair of static callbacks. Each callback
 * receives only the raw Lua state pointer and reports how many results it left on the stack.
 * Getters and setters read the target object from stack slot 1, and setters read the new value
 * from slot 2. C# exceptions inside a callback are caught and handed to toluaL_exception, which
 * turns them into Lua errors.
 */
using LuaInterface;

public class t_s_beginnerguidestepWrap
{
	/// <summary>
	/// Must run before Lua code uses t_s_beginnerguidestep; every RegFunction and RegVar call
	/// belongs between BeginClass and EndClass so that it lands on this class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Declares the class with System.Object as its base type in the Lua-side type tree.
		L.BeginClass(typeof(t_s_beginnerguidestep), typeof(System.Object), null);
		// Lua code builds instances with t_s_beginnerguidestep.New(); the argument rule is
		// enforced in _Createt_s_beginnerguidestep.
		L.RegFunction("New", _Createt_s_beginnerguidestep);
		// Lets Lua's tostring() on an instance go through the shared ToLua.op_ToString helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar binds a Lua field name to a getter and a setter. Reading obj.GuideID runs
		// get_GuideID, and obj.GuideID = 3 runs set_GuideID. The Lua names match the C# member
		// names exactly, spelling included.
		L.RegVar("GuideID", get_GuideID, set_GuideID);
		L.RegVar("StepID", get_StepID, set_StepID);
		L.RegVar("GuideName", get_GuideName, set_GuideName);
		L.RegVar("NextGudie", get_NextGudie, set_NextGudie);
		L.RegVar("ArrowsDir", get_ArrowsDir, set_ArrowsDir);
		L.RegVar("CombatStats", get_CombatStats, set_CombatStats);
		L.RegVar("IsBattleGuide", get_IsBattleGuide, set_IsBattleGuide);
		L.RegVar("GuideSound", get_GuideSound, set_GuideSound);
		L.RegVar("actType", get_actType, set_actType);
		L.RegVar("WndName", get_WndName, set_WndName);
		L.RegVar("UIPart", get_UIPart, set_UIPart);
		L.RegVar("actParam", get_actParam, set_actParam);
		L.RegVar("isForceJump", get_isForceJump, set_isForceJump);
		L.RegVar("RewardId", get_RewardId, set_RewardId);
		L.RegVar("DelayTime", get_DelayTime, set_DelayTime);
		// Pairs with the BeginClass call at the top of this method and closes the class being
		// registered.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a LuaCSFunction callback that native code can call,
	/// which ahead-of-time compiled Mono builds need. The int returned is the number of values
	/// pushed for the Lua caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _Createt_s_beginnerguidestep(System.IntPtr L)
	{
		try
		{
			// Nothing has been pushed yet, so lua_gettop gives exactly the number of arguments Lua
			// passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the no-argument form is accepted. New() pushes a fresh object and returns 1,
			// while New(5) gives count 1 and falls to the error branch.
			if (count == 0)
			{
				t_s_beginnerguidestep obj = new t_s_beginnerguidestep();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message instead of producing a
				// normal result.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: t_s_beginnerguidestep.New");
			}
		}
		catch(System.Exception e)
		{
			// Any C# exception from construction or the push becomes a Lua error; no custom
			// message is passed here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Getter used for obj.GuideID; it expects the instance in slot 1 and leaves one integer on the
	/// stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GuideID(System.IntPtr L)
	{
		// Declared outside the try block so that the catch can tell a nil target apart from other
		// failures.
		object o = null;

		try
		{
			// ToObject maps the Lua value in slot 1 back to its C# object; a nil slot leaves o as
			// null.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Casting null to the class succeeds, so a nil target fails on the next line with a
			// NullReferenceException. An object of another type fails here with an
			// InvalidCastException.
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			int ret = obj.GuideID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// When o is null the error reads "attempt to index GuideID on a nil value", matching
			// Lua's own wording. Otherwise the exception's own message, such as the invalid-cast
			// text, is passed on.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GuideID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_StepID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			int ret = obj.StepID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StepID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GuideName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			// String fields follow the same pattern as the integer ones and differ only in pushing
			// with lua_pushstring.
			string ret = obj.GuideName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GuideName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_NextGudie(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			int ret = obj.NextGudie;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NextGudie on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_ArrowsDir(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			int ret = obj.ArrowsDir;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArrowsDir on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_CombatStats(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			string ret = obj.CombatStats;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CombatStats on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_IsBattleGuide(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			// The flag is an int, so Lua sees a number. Because 0 is truthy in Lua, scripts must
			// compare it with a number rather than test it directly.
			int ret = obj.IsBattleGuide;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsBattleGuide on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_GuideSound(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			string ret = obj.GuideSound;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GuideSound on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_actType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			int ret = obj.actType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index actType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_WndName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			string ret = obj.WndName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WndName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_UIPart(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			string ret = obj.UIPart;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UIPart on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_actParam(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			string ret = obj.actParam;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index actParam on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_isForceJump(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			// Same as IsBattleGuide: a stored 0 arrives as the Lua number 0, which counts as true
			// in a bare if test.
			int ret = obj.isForceJump;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isForceJump on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_RewardId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			int ret = obj.RewardId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RewardId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_DelayTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			float ret = obj.DelayTime;
			// The float is widened to a double for lua_pushnumber, so a stored 0.1f reads back in
			// Lua as about 0.100000001490116 rather than 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DelayTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter used for obj.GuideID = v, with the instance in slot 1 and v in slot 2. It pushes
	/// nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_GuideID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			// luaL_checknumber rejects non-numeric values in slot 2 and returns a double. The
			// (int) cast drops the fraction toward zero, so 3.9 stores 3 and -3.9 stores -3.
			// Values outside the int range give a result C# leaves unspecified in an unchecked
			// context.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// With a nil target obj is null here, so the assignment throws and the catch reports
			// the nil-index message. The value in slot 2 has already been checked by then.
			obj.GuideID = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GuideID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_StepID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.StepID = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StepID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_GuideName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			// String fields check slot 2 with CheckString instead of a numeric check; the rest of
			// the setter is unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.GuideName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GuideName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_NextGudie(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.NextGudie = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NextGudie on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ArrowsDir(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ArrowsDir = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArrowsDir on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_CombatStats(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.CombatStats = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CombatStats on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_IsBattleGuide(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// A Lua boolean fails the numeric check, so scripts must assign numbers such as 0 or 1
			// to this field, not true or false.
			obj.IsBattleGuide = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsBattleGuide on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_GuideSound(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.GuideSound = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GuideSound on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_actType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.actType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index actType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_WndName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.WndName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WndName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_UIPart(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.UIPart = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UIPart on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_actParam(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.actParam = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index actParam on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_isForceJump(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// As with IsBattleGuide, a Lua boolean is rejected here and only numbers are accepted.
			obj.isForceJump = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isForceJump on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_RewardId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RewardId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RewardId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_DelayTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_beginnerguidestep obj = (t_s_beginnerguidestep)o;
			// Narrowing the double to float keeps about seven significant digits, so 1.23456789 is
			// stored as roughly 1.2345679.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.DelayTime = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// The message names DelayTime, so the Lua error points at the field that was indexed
			// on a nil value.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DelayTime on a nil value" : e.Message);
		}
	}
}
