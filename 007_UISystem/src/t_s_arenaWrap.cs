/*
 * Exposes the t_s_arena class to Lua scripts through the ToLua binding layer. Register declares
 * the class and attaches a zero-argument constructor, a string conversion and thirteen properties,
 * each backed by one static getter and one static setter. Every property callback follows the same
 * path: read the instance from Lua stack slot 1 and cast it to t_s_arena, then either push a field
 * value or read slot 2 and store it. Exceptions inside a callback are caught and turned into Lua
 * errors, so a bad call from script does not escape as a managed exception. Register must run
 * against a LuaState before scripts can see t_s_arena.
 */
using System;
using LuaInterface;

public class t_s_arenaWrap
{
	/// <summary>
	/// Builds the Lua-side class table. Every RegFunction and RegVar call must sit between
	/// BeginClass and EndClass, since EndClass closes the table they fill in.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(t_s_arena), typeof(System.Object), null);
		// Script code creates instances with t_s_arena.New(). See _Createt_s_arena for the
		// argument rule.
		L.RegFunction("New", new LuaCSFunction(_Createt_s_arena));
		// Reuses ToLua's shared op_ToString, so tostring(obj) in Lua yields the object's string
		// form.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading obj.ArenaId in Lua runs get_ArenaId
		// and assigning to it runs set_ArenaId. Seven properties carry integers and six carry
		// strings, and the getter and setter of each pair must agree on that type.
		L.RegVar("ArenaId", new LuaCSFunction(get_ArenaId), new LuaCSFunction(set_ArenaId));
		L.RegVar("ArenaLevel", new LuaCSFunction(get_ArenaLevel), new LuaCSFunction(set_ArenaLevel));
		// ArenaName is bound as an integer like ArenaId. Its getter pushes it with
		// lua_pushinteger, and its setter reads a number.
		L.RegVar("ArenaName", new LuaCSFunction(get_ArenaName), new LuaCSFunction(set_ArenaName));
		L.RegVar("ArenaMinPoint", new LuaCSFunction(get_ArenaMinPoint), new LuaCSFunction(set_ArenaMinPoint));
		L.RegVar("ArenaPoint", new LuaCSFunction(get_ArenaPoint), new LuaCSFunction(set_ArenaPoint));
		// SceneResourse, ImageResourse and ArenaIcon are strings, as are PointRate, PointRateGrade
		// and RefrianCardNum below. PointLowerLimit and PointUpperLimit in between are integers.
		L.RegVar("SceneResourse", new LuaCSFunction(get_SceneResourse), new LuaCSFunction(set_SceneResourse));
		L.RegVar("ImageResourse", new LuaCSFunction(get_ImageResourse), new LuaCSFunction(set_ImageResourse));
		L.RegVar("ArenaIcon", new LuaCSFunction(get_ArenaIcon), new LuaCSFunction(set_ArenaIcon));
		L.RegVar("PointLowerLimit", new LuaCSFunction(get_PointLowerLimit), new LuaCSFunction(set_PointLowerLimit));
		L.RegVar("PointUpperLimit", new LuaCSFunction(get_PointUpperLimit), new LuaCSFunction(set_PointUpperLimit));
		L.RegVar("PointRate", new LuaCSFunction(get_PointRate), new LuaCSFunction(set_PointRate));
		L.RegVar("PointRateGrade", new LuaCSFunction(get_PointRateGrade), new LuaCSFunction(set_PointRateGrade));
		L.RegVar("RefrianCardNum", new LuaCSFunction(get_RefrianCardNum), new LuaCSFunction(set_RefrianCardNum));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method when it is compiled ahead of
	/// time. Every callback below carries it and has the same LuaCSFunction signature.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createt_s_arena(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack. Calling t_s_arena.New()
			// yields 0. Calling t_s_arena:New() passes the class table as a hidden first argument,
			// so count is 1 and the call is rejected below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				t_s_arena obj = new t_s_arena();
				// Pushes the new object to Lua and returns 1, the number of Lua results.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument, for example New(5), ends here. luaL_throw raises a Lua error with
				// this message instead of returning a result.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: t_s_arena.New");
			}
		}
		catch(Exception e)
		{
			// Passing null lets toluaL_exception use the exception's own text.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaId(IntPtr L)
	{
		// o is declared outside the try so the catch can tell what went wrong. If o is still null,
		// the value in slot 1 was nil or missing.
		object o = null;

		try
		{
			// Slot 1 holds the instance, because Lua passes the indexed object first when a
			// registered variable is read.
			o = ToLua.ToObject(L, 1);
			// A non-null value of another type makes this cast throw InvalidCastException, and the
			// catch passes that exception's message through.
			t_s_arena obj = (t_s_arena)o;
			// If o is null, the cast succeeds with null and this access throws
			// NullReferenceException. The catch reports that as the nil-index message.
			int ret = obj.ArenaId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Every getter and setter maps errors this way, each with its own property name in the
			// message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArenaId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			int ret = obj.ArenaLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArenaLevel on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			// ret is an int, matching the integer binding of ArenaName in Register.
			int ret = obj.ArenaName;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArenaName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaMinPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			int ret = obj.ArenaMinPoint;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArenaMinPoint on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			int ret = obj.ArenaPoint;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArenaPoint on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneResourse(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			string ret = obj.SceneResourse;
			// String getters use lua_pushstring instead of lua_pushinteger, so the value arrives
			// in Lua as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SceneResourse on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ImageResourse(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			string ret = obj.ImageResourse;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ImageResourse on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaIcon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			string ret = obj.ArenaIcon;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArenaIcon on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PointLowerLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			int ret = obj.PointLowerLimit;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PointLowerLimit on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PointUpperLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			int ret = obj.PointUpperLimit;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PointUpperLimit on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PointRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			string ret = obj.PointRate;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PointRate on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PointRateGrade(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			string ret = obj.PointRateGrade;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PointRateGrade on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RefrianCardNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			string ret = obj.RefrianCardNum;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RefrianCardNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setters read the instance from slot 1 and the new value from slot 2. They return 0 because
	/// an assignment yields no Lua results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. Otherwise the
			// double is cast to int, which drops the fraction toward zero, so 3.9 stores 3 and
			// -2.7 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ArenaId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArenaId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ArenaLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArenaLevel on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			// ArenaName takes a number here like the other integer setters, so assigning a Lua
			// string that is not numeric raises an error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ArenaName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArenaName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaMinPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ArenaMinPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArenaMinPoint on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ArenaPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArenaPoint on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SceneResourse(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			// String setters read slot 2 with ToLua.CheckString instead of a numeric check,
			// matching the string type of SceneResourse.
			string arg0 = ToLua.CheckString(L, 2);
			obj.SceneResourse = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SceneResourse on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ImageResourse(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ImageResourse = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ImageResourse on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaIcon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ArenaIcon = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ArenaIcon on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PointLowerLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			// PointLowerLimit and PointUpperLimit use integer setters even though they sit among
			// string properties in the list. A value such as 99.5 is truncated to 99.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PointLowerLimit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PointLowerLimit on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PointUpperLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PointUpperLimit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PointUpperLimit on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PointRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			// PointRate is stored as a string, not a number, so any rate arithmetic has to happen
			// in script or in t_s_arena itself.
			string arg0 = ToLua.CheckString(L, 2);
			obj.PointRate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PointRate on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PointRateGrade(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.PointRateGrade = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PointRateGrade on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RefrianCardNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_arena obj = (t_s_arena)o;
			string arg0 = ToLua.CheckString(L, 2);
			// RefrianCardNum is a string property, and its getter pushes it back with
			// lua_pushstring. A value stored here therefore reads back as a Lua string, and script
			// arithmetic on it relies on Lua's string-to-number coercion.
			obj.RefrianCardNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RefrianCardNum on a nil value" : e.Message);
		}
	}
}
