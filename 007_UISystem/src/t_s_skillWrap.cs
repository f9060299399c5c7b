/*
 * Makes the t_s_skill class usable from Lua scripts through tolua. Register describes the class to
 * a LuaState: a constructor named New, a __tostring metamethod, and a getter/setter callback pair
 * for each exposed member. Each callback is a static function that works only through the Lua
 * stack: slot 1 holds the t_s_skill instance, setters read the new value from slot 2, and the int
 * returned is the number of results pushed. Exceptions are turned into Lua errors, with a
 * nil-specific message when slot 1 held no object. Register has to run on a LuaState before Lua
 * code can use t_s_skill.
 */
using System;
using LuaInterface;

/// <summary>
/// Static-only wrapper with no fields, so the same callbacks serve every t_s_skill instance and
/// every LuaState they are registered on.
/// </summary>
public class t_s_skillWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call attaches to the class opened by BeginClass, so they all
	/// have to stay between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(t_s_skill), typeof(System.Object));
		// Lua creates instances with t_s_skill.New(); the callback accepts no arguments, so any
		// argument makes construction fail.
		L.RegFunction("New", new LuaCSFunction(_Createt_s_skill));
		// tostring(skill) in Lua goes to tolua's shared ToLua.op_ToString helper rather than to
		// code in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The string is the key Lua scripts use: skill.SkillID reads through get_SkillID and
		// skill.SkillID = 5 writes through set_SkillID. Getter and setter for one name must touch
		// the same member, or reads and writes would disagree.
		L.RegVar("SkillID", new LuaCSFunction(get_SkillID), new LuaCSFunction(set_SkillID));
		L.RegVar("SkillName", new LuaCSFunction(get_SkillName), new LuaCSFunction(set_SkillName));
		L.RegVar("SkillWeight", new LuaCSFunction(get_SkillWeight), new LuaCSFunction(set_SkillWeight));
		L.RegVar("SkillIconID", new LuaCSFunction(get_SkillIconID), new LuaCSFunction(set_SkillIconID));
		// Lua keys are case-sensitive, so scripts must write modelName and skillCD with a
		// lowercase first letter while most other keys start uppercase.
		L.RegVar("modelName", new LuaCSFunction(get_modelName), new LuaCSFunction(set_modelName));
		L.RegVar("ActionLabel", new LuaCSFunction(get_ActionLabel), new LuaCSFunction(set_ActionLabel));
		L.RegVar("Job", new LuaCSFunction(get_Job), new LuaCSFunction(set_Job));
		L.RegVar("skillCD", new LuaCSFunction(get_skillCD), new LuaCSFunction(set_skillCD));
		L.RegVar("SkillType", new LuaCSFunction(get_SkillType), new LuaCSFunction(set_SkillType));
		// The four range-effect members are strings on both sides; their text passes through
		// unchanged and unparsed.
		L.RegVar("SkillDicRangeEf", new LuaCSFunction(get_SkillDicRangeEf), new LuaCSFunction(set_SkillDicRangeEf));
		L.RegVar("SkillDicRangeEf_Fail", new LuaCSFunction(get_SkillDicRangeEf_Fail), new LuaCSFunction(set_SkillDicRangeEf_Fail));
		L.RegVar("SkillRangeEf", new LuaCSFunction(get_SkillRangeEf), new LuaCSFunction(set_SkillRangeEf));
		L.RegVar("SkillRangeEf_Fail", new LuaCSFunction(get_SkillRangeEf_Fail), new LuaCSFunction(set_SkillRangeEf_Fail));
		// These four members are registered as ints, not booleans, so Lua receives numbers.
		L.RegVar("isNormalAtk", new LuaCSFunction(get_isNormalAtk), new LuaCSFunction(set_isNormalAtk));
		L.RegVar("isSecondLinkAtk", new LuaCSFunction(get_isSecondLinkAtk), new LuaCSFunction(set_isSecondLinkAtk));
		L.RegVar("isOneTargetAtk", new LuaCSFunction(get_isOneTargetAtk), new LuaCSFunction(set_isOneTargetAtk));
		L.RegVar("isFaceToTargetAtk", new LuaCSFunction(get_isFaceToTargetAtk), new LuaCSFunction(set_isFaceToTargetAtk));
		// SkillDistance is the only float member; it is pushed as a Lua number and written through
		// a float cast, unlike the int members.
		L.RegVar("SkillDistance", new LuaCSFunction(get_SkillDistance), new LuaCSFunction(set_SkillDistance));
		L.RegVar("totalHit", new LuaCSFunction(get_totalHit), new LuaCSFunction(set_totalHit));
		L.RegVar("SkillTime", new LuaCSFunction(get_SkillTime), new LuaCSFunction(set_SkillTime));
		L.RegVar("AttackNum", new LuaCSFunction(get_AttackNum), new LuaCSFunction(set_AttackNum));
		L.RegVar("AttackNumAdded", new LuaCSFunction(get_AttackNumAdded), new LuaCSFunction(set_AttackNumAdded));
		L.RegVar("AttackNumDBAdd", new LuaCSFunction(get_AttackNumDBAdd), new LuaCSFunction(set_AttackNumDBAdd));
		L.RegVar("HeroAtkRate", new LuaCSFunction(get_HeroAtkRate), new LuaCSFunction(set_HeroAtkRate));
		L.RegVar("TownAtkRate", new LuaCSFunction(get_TownAtkRate), new LuaCSFunction(set_TownAtkRate));
		L.RegVar("Hatred", new LuaCSFunction(get_Hatred), new LuaCSFunction(set_Hatred));
		// HitPowerData and HitCountData are plain strings here; any structure inside them is not
		// parsed by this wrapper.
		L.RegVar("HitPowerData", new LuaCSFunction(get_HitPowerData), new LuaCSFunction(set_HitPowerData));
		L.RegVar("HitCountData", new LuaCSFunction(get_HitCountData), new LuaCSFunction(set_HitCountData));
		// summonMonstersId is the only array member and uses ToLua.Push and CheckNumberArray
		// instead of the primitive push and check calls.
		L.RegVar("summonMonstersId", new LuaCSFunction(get_summonMonstersId), new LuaCSFunction(set_summonMonstersId));
		L.RegVar("BuffId", new LuaCSFunction(get_BuffId), new LuaCSFunction(set_BuffId));
		L.RegVar("deBuffId", new LuaCSFunction(get_deBuffId), new LuaCSFunction(set_deBuffId));
		L.RegVar("UnlockLevel", new LuaCSFunction(get_UnlockLevel), new LuaCSFunction(set_UnlockLevel));
		L.RegVar("AngerNum", new LuaCSFunction(get_AngerNum), new LuaCSFunction(set_AngerNum));
		L.RegVar("SkillLink", new LuaCSFunction(get_SkillLink), new LuaCSFunction(set_SkillLink));
		L.RegVar("SoulCost", new LuaCSFunction(get_SoulCost), new LuaCSFunction(set_SoulCost));
		L.RegVar("ClientHitSynFirst", new LuaCSFunction(get_ClientHitSynFirst), new LuaCSFunction(set_ClientHitSynFirst));
		// Closes the class opened by BeginClass; nothing registered after this belongs to
		// t_s_skill.
		L.EndClass();
	}

	/// <summary>
	/// Constructor behind t_s_skill.New. lua_gettop gives the number of values on the stack for
	/// this call, so New() gives 0 and pushes a fresh instance, while New(1) gives 1 and raises the
	/// invalid-arguments error. The attribute marks the method as a callback from native code,
	/// which ahead-of-time compiled Mono targets need before a static C# method can be called from
	/// the Lua runtime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createt_s_skill(IntPtr L)
	{
		try
		{
			// Calling t_s_skill:New() with a colon passes the class table as the first argument,
			// so count is 1 and the call is rejected just as an explicit argument would be.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				t_s_skill obj = new t_s_skill();
				// The new instance is left on the Lua stack, and returning 1 tells Lua that one
				// result is there.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// The error is raised on the Lua side with a message naming t_s_skill.New.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: t_s_skill.New");
			}
		}
		catch(Exception e)
		{
			// A C# exception from construction is handed to toluaL_exception so it surfaces as a
			// Lua error instead of escaping into the native caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for SkillID. The int value is pushed as a Lua integer and 1 is returned as the result
	/// count. If slot 1 is nil, ToObject yields null, the cast of null still succeeds, and the
	/// member access throws; the catch then reports it as indexing SkillID on a nil value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillID(IntPtr L)
	{
        // o is declared outside the try so the catch can check whether the lookup produced null
        // and choose the nil message over the exception text.
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, this cast throws InvalidCastException; o
			// is then non-null, so the catch passes on e.Message instead of the nil text.
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.SkillID;
			LuaDLL.lua_pushinteger(L, ret);
			// One value was pushed, so one result is reported to Lua.
			return 1;
		}
		catch(Exception e)
		{
			// For skill = nil, reading nil.SkillID through this callback gives "attempt to index
			// SkillID on a nil value"; any other failure keeps the exception's own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillID on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter: the member is pushed with lua_pushstring. Nil and wrong-type handling match
	/// get_SkillID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillName(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string ret = obj.SkillName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for SkillWeight, pushed as a Lua integer with the same error handling as
	/// get_SkillID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillWeight(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.SkillWeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillWeight on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// SkillIconID is a string member, unlike SkillID, so Lua receives a string here and not a
	/// number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillIconID(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string ret = obj.SkillIconID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillIconID on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter for modelName; the Lua key is lowercase-initial, matching the member name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_modelName(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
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
	/// String getter for ActionLabel, pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActionLabel(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string ret = obj.ActionLabel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ActionLabel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for Job, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Job(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.Job;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Job on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for skillCD; the value is handed over exactly as stored, with no unit conversion
	/// in this wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skillCD(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.skillCD;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index skillCD on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for SkillType, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillType(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.SkillType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter for SkillDicRangeEf; the text reaches Lua unparsed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillDicRangeEf(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string ret = obj.SkillDicRangeEf;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillDicRangeEf on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter for the _Fail variant of SkillDicRangeEf, separate from the member above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillDicRangeEf_Fail(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string ret = obj.SkillDicRangeEf_Fail;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillDicRangeEf_Fail on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter for SkillRangeEf.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillRangeEf(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string ret = obj.SkillRangeEf;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillRangeEf on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter for SkillRangeEf_Fail.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillRangeEf_Fail(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string ret = obj.SkillRangeEf_Fail;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillRangeEf_Fail on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Returns an int, not a boolean. In Lua every number, 0 included, counts as true in a
	/// condition, so scripts have to compare the value (for example isNormalAtk == 1) rather than
	/// test it with a plain if.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isNormalAtk(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.isNormalAtk;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isNormalAtk on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for isSecondLinkAtk; as with isNormalAtk, Lua gets a number, and a value of 0 is
	/// still truthy in a condition.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isSecondLinkAtk(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.isSecondLinkAtk;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isSecondLinkAtk on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for isOneTargetAtk, with the same number-not-boolean rule.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isOneTargetAtk(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.isOneTargetAtk;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isOneTargetAtk on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for isFaceToTargetAtk, with the same number-not-boolean rule.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isFaceToTargetAtk(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.isFaceToTargetAtk;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isFaceToTargetAtk on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Float getter: lua_pushnumber widens the float to a Lua number, so a stored 0.1f reads back
	/// in Lua as about 0.100000001490116, not exactly 0.1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillDistance(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			float ret = obj.SkillDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillDistance on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for totalHit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalHit(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.totalHit;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index totalHit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for SkillTime; the stored value goes to Lua without any conversion of units.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillTime(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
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
	/// Int getter for AttackNum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttackNum(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.AttackNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AttackNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for AttackNumAdded, a separate member from AttackNum; nothing here combines the
	/// two.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttackNumAdded(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.AttackNumAdded;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AttackNumAdded on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for AttackNumDBAdd, also read independently of AttackNum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttackNumDBAdd(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.AttackNumDBAdd;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AttackNumDBAdd on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for HeroAtkRate; the raw int is passed, with no scaling into a fraction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroAtkRate(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.HeroAtkRate;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index HeroAtkRate on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for TownAtkRate, also passed as a raw int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TownAtkRate(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.TownAtkRate;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TownAtkRate on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for Hatred.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hatred(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.Hatred;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Hatred on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter for HitPowerData; any structure in the text is left for the reader to parse.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HitPowerData(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string ret = obj.HitPowerData;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index HitPowerData on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter for HitCountData, passed through unparsed like HitPowerData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HitCountData(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string ret = obj.HitCountData;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index HitCountData on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for the int[] member summonMonstersId. It goes through ToLua's general Push overload
	/// for int[] instead of a primitive push, and still reports one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_summonMonstersId(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int[] ret = obj.summonMonstersId;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index summonMonstersId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for BuffId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuffId(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.BuffId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BuffId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for deBuffId; the Lua key starts lowercase.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deBuffId(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.deBuffId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index deBuffId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for UnlockLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnlockLevel(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.UnlockLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UnlockLevel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for AngerNum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AngerNum(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.AngerNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AngerNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for SkillLink; Lua receives the number as stored and is not handed any linked
	/// object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillLink(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.SkillLink;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillLink on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for SoulCost.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SoulCost(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.SoulCost;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SoulCost on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int getter for ClientHitSynFirst, the last getter registered.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClientHitSynFirst(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int ret = obj.ClientHitSynFirst;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ClientHitSynFirst on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for SkillID. Slot 2 is read with luaL_checknumber, which also accepts a numeric
	/// string such as "12". The cast to int truncates toward zero, so 3.9 stores 3 and -2.5 stores
	/// -2. Returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillID(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			// A value outside the int range gives an unspecified result under C#'s default
			// unchecked double-to-int conversion.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// This assignment runs only after both the object lookup and the argument check have
			// succeeded, so a failed call leaves the old value in place.
			obj.SkillID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillID on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter: ToLua.CheckString reads slot 2, and if it rejects the value the error is
	/// raised before SkillName is assigned, so the old text stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillName(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SkillName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for SkillWeight, using the same read, truncation and failure rules as
	/// set_SkillID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillWeight(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SkillWeight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillWeight on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for SkillIconID; this ID is stored as text, so Lua should pass a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillIconID(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SkillIconID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillIconID on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for modelName; scripts must use the lowercase-initial key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_modelName(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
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
	/// String setter for ActionLabel, validated with CheckString before assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ActionLabel(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ActionLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ActionLabel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for Job; a fractional number like 2.7 is stored as 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Job(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Job = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Job on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for skillCD; the number is truncated to an int, so 1.5 stores 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skillCD(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.skillCD = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index skillCD on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for SkillType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillType(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SkillType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for SkillDicRangeEf; the text is stored as given and not checked for format.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillDicRangeEf(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SkillDicRangeEf = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillDicRangeEf on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for SkillDicRangeEf_Fail.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillDicRangeEf_Fail(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SkillDicRangeEf_Fail = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillDicRangeEf_Fail on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for SkillRangeEf.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillRangeEf(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SkillRangeEf = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillRangeEf on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for SkillRangeEf_Fail.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillRangeEf_Fail(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SkillRangeEf_Fail = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillRangeEf_Fail on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter: a Lua boolean is not a number, so skill.isNormalAtk = true is rejected by
	/// luaL_checknumber; scripts must assign a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isNormalAtk(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.isNormalAtk = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isNormalAtk on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for isSecondLinkAtk; like isNormalAtk it takes a number, not a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isSecondLinkAtk(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.isSecondLinkAtk = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isSecondLinkAtk on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for isOneTargetAtk; it takes a number, not a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isOneTargetAtk(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.isOneTargetAtk = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isOneTargetAtk on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for isFaceToTargetAtk; it takes a number, not a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isFaceToTargetAtk(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.isFaceToTargetAtk = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isFaceToTargetAtk on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Float setter. The Lua number is a double, and casting it to float can drop precision.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillDistance(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			// The cast rounds to the nearest float, so a Lua value of 0.1 is stored as about
			// 0.100000001490116.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SkillDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillDistance on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for totalHit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_totalHit(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalHit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index totalHit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for SkillTime; fractional input is truncated toward zero.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillTime(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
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
	/// Int setter for AttackNum; writing it does not touch AttackNumAdded or AttackNumDBAdd.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttackNum(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AttackNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AttackNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for AttackNumAdded.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttackNumAdded(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AttackNumAdded = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AttackNumAdded on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for AttackNumDBAdd.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttackNumDBAdd(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AttackNumDBAdd = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AttackNumDBAdd on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for HeroAtkRate; a fractional rate like 0.5 would be truncated to 0, so Lua must
	/// supply the int form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HeroAtkRate(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HeroAtkRate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index HeroAtkRate on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for TownAtkRate; fractional input is truncated toward zero in the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TownAtkRate(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TownAtkRate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TownAtkRate on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for Hatred.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Hatred(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Hatred = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Hatred on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for HitPowerData; the text is stored without any check on its content.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HitPowerData(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.HitPowerData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index HitPowerData on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for HitCountData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HitCountData(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.HitCountData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index HitCountData on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Array setter. Slot 2 is read with ToLua.CheckNumberArray as int[], and the result replaces
	/// the member reference as a whole; no elements are merged with the previous array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_summonMonstersId(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			// If slot 2 cannot be read as an int array, the exception goes to the catch before the
			// assignment, so the previous array stays.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.summonMonstersId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index summonMonstersId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for BuffId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BuffId(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.BuffId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BuffId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for deBuffId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_deBuffId(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.deBuffId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index deBuffId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for UnlockLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UnlockLevel(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UnlockLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UnlockLevel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for AngerNum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AngerNum(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AngerNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AngerNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for SkillLink.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillLink(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SkillLink = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SkillLink on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for SoulCost.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SoulCost(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SoulCost = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SoulCost on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Int setter for ClientHitSynFirst, the last pair registered in Register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ClientHitSynFirst(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_skill obj = (t_s_skill)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ClientHitSynFirst = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ClientHitSynFirst on a nil value" : e.Message);
		}
	}
}
