/*
 * Exposes t_s_charModel to Lua scripts so they can create instances and read or write its fields
 * by name from Lua. Register runs first and installs a constructor, a string conversion and one
 * getter/setter pair per field into the Lua class table. After that, each Lua field access calls
 * one of the static callbacks below. Each callback finds the target object at stack slot 1, and a
 * setter finds the new value at slot 2. Each callback returns how many values it left on the Lua
 * stack. Any .NET exception is turned into a Lua error, so a bad access fails inside Lua instead
 * of unwinding through native frames.
 */
using System;
using LuaInterface;

/// <summary>
/// Static holder for the binding callbacks; it keeps no state of its own, so every call works only
/// on the Lua stack it is handed.
/// </summary>
public class t_s_charModelWrap
{
	/// <summary>
	/// Must be called once with the target LuaState before any Lua script names t_s_charModel;
	/// until then the type is unknown on the Lua side.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table and records System.Object as the base type, so lookups that miss
		// here fall back to members bound for System.Object; every RegFunction and RegVar below
		// must sit between this call and EndClass.
		L.BeginClass(typeof(t_s_charModel), typeof(System.Object));
		// Lua code writes t_s_charModel.New() to build an instance; the callback accepts only a
		// call with no arguments.
		L.RegFunction("New", new LuaCSFunction(_Createt_s_charModel));
		// Lets Lua tostring(obj) go through the shared ToLua string conversion instead of printing
		// a raw userdata address.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar binds a field name to a read callback and a write callback, so
		// obj.charModelID in Lua reads and obj.charModelID = 5 writes the C# field; a name spelled
		// differently in Lua is not found here.
		L.RegVar("charModelID", new LuaCSFunction(get_charModelID), new LuaCSFunction(set_charModelID));
		L.RegVar("ShowModelName", new LuaCSFunction(get_ShowModelName), new LuaCSFunction(set_ShowModelName));
		L.RegVar("teamColor", new LuaCSFunction(get_teamColor), new LuaCSFunction(set_teamColor));
		L.RegVar("ResObj", new LuaCSFunction(get_ResObj), new LuaCSFunction(set_ResObj));
		L.RegVar("modelName", new LuaCSFunction(get_modelName), new LuaCSFunction(set_modelName));
		// FlyModelName and SkillIdList further down are array fields and use array marshalling in
		// their callbacks; the rest are scalars or strings.
		L.RegVar("FlyModelName", new LuaCSFunction(get_FlyModelName), new LuaCSFunction(set_FlyModelName));
		L.RegVar("CharType", new LuaCSFunction(get_CharType), new LuaCSFunction(set_CharType));
		L.RegVar("BuildingType", new LuaCSFunction(get_BuildingType), new LuaCSFunction(set_BuildingType));
		L.RegVar("NoHit", new LuaCSFunction(get_NoHit), new LuaCSFunction(set_NoHit));
		L.RegVar("InitGame", new LuaCSFunction(get_InitGame), new LuaCSFunction(set_InitGame));
		// Scale, Speed, ModelRadius, flyingHeight and the view/trace radii are float fields and
		// travel as Lua numbers with fractions kept; most other numeric fields are int.
		L.RegVar("Scale", new LuaCSFunction(get_Scale), new LuaCSFunction(set_Scale));
		L.RegVar("MonsterName", new LuaCSFunction(get_MonsterName), new LuaCSFunction(set_MonsterName));
		L.RegVar("Icon", new LuaCSFunction(get_Icon), new LuaCSFunction(set_Icon));
		L.RegVar("BornSuperArmor", new LuaCSFunction(get_BornSuperArmor), new LuaCSFunction(set_BornSuperArmor));
		L.RegVar("Speed", new LuaCSFunction(get_Speed), new LuaCSFunction(set_Speed));
		L.RegVar("FindPath", new LuaCSFunction(get_FindPath), new LuaCSFunction(set_FindPath));
		L.RegVar("LiveGroove", new LuaCSFunction(get_LiveGroove), new LuaCSFunction(set_LiveGroove));
		L.RegVar("HealthBar", new LuaCSFunction(get_HealthBar), new LuaCSFunction(set_HealthBar));
		L.RegVar("BodySize", new LuaCSFunction(get_BodySize), new LuaCSFunction(set_BodySize));
		L.RegVar("ModelRadius", new LuaCSFunction(get_ModelRadius), new LuaCSFunction(set_ModelRadius));
		L.RegVar("SkillIdList", new LuaCSFunction(get_SkillIdList), new LuaCSFunction(set_SkillIdList));
		L.RegVar("aiModel", new LuaCSFunction(get_aiModel), new LuaCSFunction(set_aiModel));
		L.RegVar("attackTime", new LuaCSFunction(get_attackTime), new LuaCSFunction(set_attackTime));
		L.RegVar("isHatred", new LuaCSFunction(get_isHatred), new LuaCSFunction(set_isHatred));
		L.RegVar("attPriorityType", new LuaCSFunction(get_attPriorityType), new LuaCSFunction(set_attPriorityType));
		L.RegVar("attMonsterType", new LuaCSFunction(get_attMonsterType), new LuaCSFunction(set_attMonsterType));
		L.RegVar("isAirMonster", new LuaCSFunction(get_isAirMonster), new LuaCSFunction(set_isAirMonster));
		L.RegVar("flyingHeight", new LuaCSFunction(get_flyingHeight), new LuaCSFunction(set_flyingHeight));
		// The names patorlingViewRadius and patorlingViewAngle are bound exactly as spelled, so
		// Lua scripts must use this spelling.
		L.RegVar("patorlingViewRadius", new LuaCSFunction(get_patorlingViewRadius), new LuaCSFunction(set_patorlingViewRadius));
		L.RegVar("patorlingViewAngle", new LuaCSFunction(get_patorlingViewAngle), new LuaCSFunction(set_patorlingViewAngle));
		L.RegVar("charWarningViewRadius", new LuaCSFunction(get_charWarningViewRadius), new LuaCSFunction(set_charWarningViewRadius));
		L.RegVar("warningViewRadius", new LuaCSFunction(get_warningViewRadius), new LuaCSFunction(set_warningViewRadius));
		L.RegVar("traceDistance", new LuaCSFunction(get_traceDistance), new LuaCSFunction(set_traceDistance));
		L.RegVar("SkillTime", new LuaCSFunction(get_SkillTime), new LuaCSFunction(set_SkillTime));
		L.RegVar("Message", new LuaCSFunction(get_Message), new LuaCSFunction(set_Message));
		L.RegVar("lifetime", new LuaCSFunction(get_lifetime), new LuaCSFunction(set_lifetime));
		L.RegVar("SumDicRange", new LuaCSFunction(get_SumDicRange), new LuaCSFunction(set_SumDicRange));
		L.RegVar("SumDicRangeEf", new LuaCSFunction(get_SumDicRangeEf), new LuaCSFunction(set_SumDicRangeEf));
		L.RegVar("SumDicRangeEf_Fail", new LuaCSFunction(get_SumDicRangeEf_Fail), new LuaCSFunction(set_SumDicRangeEf_Fail));
		L.RegVar("SumRangeEf", new LuaCSFunction(get_SumRangeEf), new LuaCSFunction(set_SumRangeEf));
		L.RegVar("SumRangeEf_Fail", new LuaCSFunction(get_SumRangeEf_Fail), new LuaCSFunction(set_SumRangeEf_Fail));
		// Closes the class table opened by BeginClass; leaving it out would leave the registration
		// scope open for whatever registers next.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets Mono/IL2CPP ahead-of-time builds call this static method as a native Lua
	/// C function; every callback here carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createt_s_charModel(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to New, because no self table is
			// pushed for a static-style call.
			int count = LuaDLL.lua_gettop(L);

			// Only the empty argument list is supported; for example New() builds an object, while
			// New(1) falls through to the error branch.
			if (count == 0)
			{
				t_s_charModel obj = new t_s_charModel();
				// Pushes the new instance as userdata so later field reads and writes on it reach
				// the callbacks below; the 1 returned tells Lua one value was pushed.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error with this message instead of returning a value, so the
				// caller's pcall or error handler sees it.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: t_s_charModel.New");
			}
		}
		catch(Exception e)
		{
			// Catches exceptions from the constructor body and hands them to Lua as errors rather
			// than letting them cross the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads charModelID: slot 1 holds the instance, the int is pushed with lua_pushinteger, and 1
	/// is returned for that single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_charModelID(IntPtr L)
	{
		// Declared outside the try so the catch can tell a nil self (o still null) from another
		// failure.
		object o = null;

		try
		{
			// ToObject maps the userdata at slot 1 back to its C# object; a nil self leaves o
			// null, and the field read on the next lines then throws.
			o = ToLua.ToObject(L, 1);
			// A plain cast, so a userdata of some other type throws InvalidCastException, and the
			// catch reports its message.
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.charModelID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// If o is null, Lua gets the clearer "attempt to index ... on a nil value" text;
			// otherwise the exception's own message is passed through.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index charModelID on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads ShowModelName as a .NET string and pushes it as a Lua string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowModelName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string ret = obj.ShowModelName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ShowModelName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads teamColor; being an int it reaches Lua as an integer, so 3 stays 3 rather than 3.0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_teamColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.teamColor;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index teamColor on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads ResObj with the same nil-self handling as the other getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string ret = obj.ResObj;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ResObj on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads modelName; this is a separate field from ShowModelName and FlyModelName, each with its
	/// own getter and setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_modelName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string ret = obj.modelName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index modelName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads the FlyModelName string array and pushes it through ToLua.Push, the generic path used
	/// for array values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FlyModelName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string[] ret = obj.FlyModelName;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FlyModelName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads CharType as an int; Lua sees only the number, with no enum name attached.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CharType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.CharType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CharType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads BuildingType as an int, following the same pattern as CharType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuildingType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.BuildingType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BuildingType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads NoHit, stored as an int, so Lua gets a number such as 0 or 1 and not a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NoHit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.NoHit;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NoHit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads InitGame as an int; like NoHit it is numeric in Lua, so a Lua test must compare it
	/// with a number, because 0 is truthy in Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InitGame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.InitGame;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index InitGame on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads the float Scale; widening to a Lua double keeps the float's exact value, so a stored
	/// 0.1f shows up as about 0.100000001490116.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float ret = obj.Scale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Scale on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads MonsterName and pushes it as a Lua string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MonsterName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string ret = obj.MonsterName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MonsterName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads Icon as a string with no path handling; Lua gets the stored text unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Icon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string ret = obj.Icon;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Icon on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads BornSuperArmor as an int; Lua gets the stored number unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BornSuperArmor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.BornSuperArmor;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BornSuperArmor on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads the float Speed, pushed with lua_pushnumber so fractions such as 2.5 come through
	/// intact.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float ret = obj.Speed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Speed on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads FindPath as an int and not as a boolean, so Lua code must compare it with numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FindPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.FindPath;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FindPath on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads LiveGroove as an int through lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LiveGroove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.LiveGroove;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LiveGroove on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads HealthBar as an int; it is a separate field from LiveGroove with its own getter and
	/// setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HealthBar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.HealthBar;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index HealthBar on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads BodySize as an int, unlike ModelRadius right after, which is a float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BodySize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.BodySize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BodySize on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads the float ModelRadius and widens it to a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float ret = obj.ModelRadius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ModelRadius on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads SkillIdList, an int array, and pushes it with ToLua.Push, the same path used for
	/// FlyModelName.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int[] ret = obj.SkillIdList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillIdList on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads aiModel as a string; it holds text and not a numeric id.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_aiModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string ret = obj.aiModel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index aiModel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads attackTime as an int, so any unit it uses is whatever the stored integer means; no
	/// conversion happens here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.attackTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index attackTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads isHatred as an int despite the is-prefix, so Lua sees a number and not true or false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isHatred(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.isHatred;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isHatred on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads attPriorityType as an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attPriorityType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.attPriorityType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index attPriorityType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads attMonsterType as an int; it is separate from attPriorityType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attMonsterType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.attMonsterType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index attMonsterType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads isAirMonster as an int, like isHatred, so the number must be compared explicitly in
	/// Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isAirMonster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.isAirMonster;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isAirMonster on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads the float flyingHeight and pushes it as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_flyingHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float ret = obj.flyingHeight;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index flyingHeight on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads the float patorlingViewRadius; Lua must use this exact field name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_patorlingViewRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float ret = obj.patorlingViewRadius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index patorlingViewRadius on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads the float patorlingViewAngle; the value passes through unchanged, so its unit is
	/// whatever the stored number uses.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_patorlingViewAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float ret = obj.patorlingViewAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index patorlingViewAngle on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads charWarningViewRadius, a float field kept apart from warningViewRadius below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_charWarningViewRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float ret = obj.charWarningViewRadius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index charWarningViewRadius on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads the float warningViewRadius.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_warningViewRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float ret = obj.warningViewRadius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index warningViewRadius on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads the float traceDistance and pushes it as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_traceDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float ret = obj.traceDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index traceDistance on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads SkillTime, an int, unlike the float distance fields just above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.SkillTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads Message as a string; the nil-self error text above it also says Message, but that
	/// names the field, not e.Message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Message(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string ret = obj.Message;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Message on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads lifetime as an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lifetime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.lifetime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index lifetime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads SumDicRange as an int; the three related Sum*Ef fields that follow are strings.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SumDicRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int ret = obj.SumDicRange;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SumDicRange on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads SumDicRangeEf as a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SumDicRangeEf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string ret = obj.SumDicRangeEf;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SumDicRangeEf on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads SumDicRangeEf_Fail as a string; it is a separate field from SumDicRangeEf.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SumDicRangeEf_Fail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string ret = obj.SumDicRangeEf_Fail;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SumDicRangeEf_Fail on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads SumRangeEf as a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SumRangeEf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string ret = obj.SumRangeEf;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SumRangeEf on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads SumRangeEf_Fail, the last bound getter, as a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SumRangeEf_Fail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string ret = obj.SumRangeEf_Fail;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SumRangeEf_Fail on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes charModelID: slot 1 is the instance and slot 2 the new value, and 0 is returned
	/// because a setter leaves nothing on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_charModelID(IntPtr L)
	{
		object o = null;

		try
		{
			// The object is fetched before the value is checked, so a nil self is reported by name
			// even when the value is valid.
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			// luaL_checknumber raises a Lua error for a non-number at slot 2; the cast to int then
			// drops any fraction toward zero, so 3.9 stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.charModelID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index charModelID on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes ShowModelName; ToLua.CheckString enforces a string argument at slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowModelName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ShowModelName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ShowModelName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes teamColor with the same number check and int truncation as charModelID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_teamColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.teamColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index teamColor on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes ResObj from a checked string argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ResObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ResObj = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ResObj on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes modelName; it changes only this field and does not touch ShowModelName or
	/// FlyModelName.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_modelName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.modelName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index modelName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes FlyModelName; CheckStringArray turns the Lua argument into a string[] before
	/// assigning it, replacing the whole array and not merging into it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FlyModelName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.FlyModelName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FlyModelName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes CharType; a Lua value like 2.7 is stored as 2 because of the int cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CharType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CharType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CharType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes BuildingType with the same int cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BuildingType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.BuildingType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BuildingType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes NoHit as an int; a Lua boolean is not a number, so luaL_checknumber rejects true and
	/// false here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NoHit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.NoHit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NoHit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes InitGame; like NoHit it needs a numeric argument, not a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InitGame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitGame = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index InitGame on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes Scale; the Lua double is narrowed to float, so 1.1 is stored as the nearest float,
	/// about 1.10000002.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Scale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Scale on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes MonsterName from a checked string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MonsterName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.MonsterName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MonsterName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes Icon from a checked string; the text is stored unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Icon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Icon = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Icon on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes BornSuperArmor with int truncation of the Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BornSuperArmor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.BornSuperArmor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BornSuperArmor on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes Speed, narrowing the Lua number to float; a whole value such as 4 stays exact.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Speed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Speed on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes FindPath as an int; 1.0 and 1 from Lua both store 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FindPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FindPath = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FindPath on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes LiveGroove with the usual int cast of the checked number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LiveGroove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LiveGroove = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LiveGroove on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes HealthBar with the same int handling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HealthBar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HealthBar = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index HealthBar on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes BodySize; a fractional Lua value loses its fraction, for example 1.5 becomes 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BodySize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.BodySize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BodySize on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes ModelRadius as a float, keeping fractions up to float precision.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ModelRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ModelRadius = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ModelRadius on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes SkillIdList; CheckNumberArray&lt;int&gt; converts the Lua argument into an int[], and
	/// the result replaces the whole stored array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.SkillIdList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillIdList on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes aiModel from a checked string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_aiModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.aiModel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index aiModel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes attackTime with int truncation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attackTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.attackTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index attackTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes isHatred; it must be given a number, since Lua booleans fail the number check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isHatred(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.isHatred = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isHatred on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes attPriorityType as an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attPriorityType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.attPriorityType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index attPriorityType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes attMonsterType as an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attMonsterType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.attMonsterType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index attMonsterType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes isAirMonster; like isHatred it takes a number and not a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isAirMonster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.isAirMonster = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isAirMonster on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes flyingHeight, narrowing the Lua number to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_flyingHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.flyingHeight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index flyingHeight on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes patorlingViewRadius as a float under the same spelling used in Register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_patorlingViewRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.patorlingViewRadius = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index patorlingViewRadius on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes patorlingViewAngle as a float with no range check, so any number, including negative
	/// ones, is stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_patorlingViewAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.patorlingViewAngle = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index patorlingViewAngle on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes charWarningViewRadius; it does not update warningViewRadius.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_charWarningViewRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.charWarningViewRadius = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index charWarningViewRadius on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes warningViewRadius as a float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_warningViewRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.warningViewRadius = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index warningViewRadius on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes traceDistance as a float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_traceDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.traceDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index traceDistance on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes SkillTime as an int; 0.9 from Lua stores 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SkillTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes Message from a checked string argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Message(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Message = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Message on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes lifetime with int truncation of the checked number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lifetime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.lifetime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index lifetime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes SumDicRange as an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SumDicRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SumDicRange = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SumDicRange on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes SumDicRangeEf from a checked string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SumDicRangeEf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SumDicRangeEf = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SumDicRangeEf on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes SumDicRangeEf_Fail; it is set on its own and does not copy SumDicRangeEf.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SumDicRangeEf_Fail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SumDicRangeEf_Fail = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SumDicRangeEf_Fail on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes SumRangeEf from a checked string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SumRangeEf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SumRangeEf = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SumRangeEf on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes SumRangeEf_Fail, the last bound setter; a non-string at slot 2 raises a Lua error
	/// before the assignment runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SumRangeEf_Fail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_charModel obj = (t_s_charModel)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SumRangeEf_Fail = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SumRangeEf_Fail on a nil value" : e.Message);
		}
	}
}
