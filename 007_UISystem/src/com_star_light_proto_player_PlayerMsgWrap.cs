/*
 * Exposes the PlayerMsg class to Lua through the ToLua runtime, so Lua scripts can create
 * instances and read or write its fields with plain field syntax. Register binds a constructor, a
 * string conversion, and one getter and setter per field to the class table between BeginClass and
 * EndClass. Each accessor is a static callback that takes the raw Lua state, reads the target
 * object from stack slot 1 and, for setters, the new value from slot 2, then copies the value
 * across the boundary. Any exception is turned into a Lua error, and when the target is nil the
 * message names the field being indexed. The card field is the only one Lua can read but not
 * assign.
 */
using System;
using LuaInterface;

public class com_star_light_proto_player_PlayerMsgWrap
{
	/// <summary>
	/// Must run against a LuaState before any Lua code uses PlayerMsg, because the class table and
	/// its accessors exist only after this call. Every RegFunction and RegVar call has to sit
	/// between BeginClass and EndClass so it lands on this class's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares System.Object as the base type, so lookups that miss on this table fall back to
		// what is registered for Object.
		L.BeginClass(typeof(com.star.light.proto.player.PlayerMsg), typeof(System.Object));
		// Lua builds an instance by calling New, which is routed to the constructor callback
		// below.
		L.RegFunction("New", _Createcom_star_light_proto_player_PlayerMsg);
		// Gives Lua's tostring a result for instances by delegating to the shared ToLua string
		// conversion instead of a per-class routine.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a field name with a getter and a setter, so in Lua `msg.user_id` calls
		// get_user_id and `msg.user_id = v` calls set_user_id. The Lua-side name must match the
		// string here, not the C# method name.
		L.RegVar("user_id", get_user_id, set_user_id);
		L.RegVar("nick_name", get_nick_name, set_nick_name);
		L.RegVar("templateId", get_templateId, set_templateId);
		L.RegVar("gold", get_gold, set_gold);
		L.RegVar("diamond", get_diamond, set_diamond);
		L.RegVar("state", get_state, set_state);
		L.RegVar("level", get_level, set_level);
		L.RegVar("exp", get_exp, set_exp);
		L.RegVar("noviceProcess", get_noviceProcess, set_noviceProcess);
		L.RegVar("fightStrength", get_fightStrength, set_fightStrength);
		L.RegVar("hero_info", get_hero_info, set_hero_info);
		// Passing null as the setter makes card read-only from Lua: scripts can fetch the list but
		// cannot assign a different list to the field.
		L.RegVar("card", get_card, null);
		L.RegVar("isInBattle", get_isInBattle, set_isInBattle);
		L.RegVar("isRobet", get_isRobet, set_isRobet);
		L.RegVar("uniqueCard", get_uniqueCard, set_uniqueCard);
		L.RegVar("score", get_score, set_score);
		L.RegVar("battleTimes", get_battleTimes, set_battleTimes);
		L.RegVar("arenaLvl", get_arenaLvl, set_arenaLvl);
		L.RegVar("winNum", get_winNum, set_winNum);
		L.RegVar("threeMedalWinNum", get_threeMedalWinNum, set_threeMedalWinNum);
		L.RegVar("historyMaxScore", get_historyMaxScore, set_historyMaxScore);
		L.RegVar("currentCardGroup", get_currentCardGroup, set_currentCardGroup);
		L.RegVar("guildId", get_guildId, set_guildId);
		L.RegVar("denoteTime", get_denoteTime, set_denoteTime);
		L.RegVar("denoteTotal", get_denoteTotal, set_denoteTotal);
		L.RegVar("seekHelpTime", get_seekHelpTime, set_seekHelpTime);
		L.RegVar("facebookState", get_facebookState, set_facebookState);
		// Closes the class table; registering another class before this call would mix its members
		// into this one.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native-callable callback so it can be handed to the Lua runtime as a
	/// function pointer under ahead-of-time compilation; every callback in this class carries the
	/// same attribute. The int it returns is the number of values it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createcom_star_light_proto_player_PlayerMsg(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, so the constructor can decide
			// which overload applies.
			int count = LuaDLL.lua_gettop(L);
			// Only the parameterless form is supported: `PlayerMsg.New()` has a count of 0 and
			// reaches this branch.
			if (count == 0)
			{
				com.star.light.proto.player.PlayerMsg obj = new com.star.light.proto.player.PlayerMsg();
				// The new object is pushed as userdata that refers to the C# instance, and the
				// return of 1 tells Lua that one value was left on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any call with arguments, such as `PlayerMsg.New(5)` with a count of 1, raises a
				// Lua error with this message instead of creating an object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: com.star.light.proto.player.PlayerMsg.New");
			}
		}
		catch(Exception e)
		{
			// Any exception from construction becomes a Lua error rather than escaping across the
			// native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_user_id(IntPtr L)
	{
		// o is declared outside the try so the catch block can still see whether the target object
		// was resolved before the failure.
		object o = null;
		try
		{
			// Slot 1 holds the receiver, the table or userdata the field was read from; ToObject
			// maps it back to the C# object it refers to.
			o = ToLua.ToObject(L, 1);
			// Casting a null reference succeeds, so a nil receiver only fails on the field read
			// below, which is what the o == null test in the catch relies on. A receiver of
			// another C# type fails here with a cast exception instead.
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			System.Int64 ret = obj.user_id;
			// user_id is a 64-bit field, so it goes through the int64 push instead of the integer
			// push the int fields use.
			LuaDLL.tolua_pushint64(L, ret);
			// Returning 1 tells Lua the getter produced exactly one value, the field value now on
			// the stack.
			return 1;
		}
		catch(Exception e)
		{
			// When the receiver was nil, for example a Lua variable left unset before `.user_id`
			// was read, the error reads "attempt to index user_id on a nil value"; any other
			// failure passes the exception's own message through.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index user_id on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nick_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			System.String ret = obj.nick_name;
			// The C# string is pushed as a Lua string; the message for a nil receiver names
			// nick_name, as each accessor names its own field.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nick_name on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_templateId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			int ret = obj.templateId;
			// templateId and the other int fields are pushed with lua_pushinteger, so Lua receives
			// a number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index templateId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gold(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			int ret = obj.gold;
			// gold follows the same int path; a stored value of 250 arrives in Lua as the number
			// 250.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index gold on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_diamond(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			int ret = obj.diamond;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index diamond on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_state(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// state comes out as a plain number; nothing here maps it to names, so Lua code
			// compares raw values.
			int ret = obj.state;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index state on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// level is read straight from the field and pushed as an integer.
			int ret = obj.level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index level on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			int ret = obj.exp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index exp on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noviceProcess(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// noviceProcess is exposed as a raw int like the other counters.
			int ret = obj.noviceProcess;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index noviceProcess on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightStrength(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			int ret = obj.fightStrength;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fightStrength on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hero_info(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			com.star.light.proto.player.HeroMsg ret = obj.hero_info;
			// hero_info holds an object, so it is pushed through PushObject and Lua receives a
			// reference to the HeroMsg rather than a number.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hero_info on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_card(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// card is a List, a reference type, so the value pushed below refers to the same list
			// the message holds.
			System.Collections.Generic.List<com.star.light.proto.player.CardMsg> ret = obj.card;
			// Because Lua gets the list itself and not a copy, any change made to it through that
			// reference shows up in obj.card.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index card on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isInBattle(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			System.Boolean ret = obj.isInBattle;
			// Bool fields are pushed as Lua booleans, so Lua can test them directly in conditions.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isInBattle on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isRobet(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// isRobet uses the same boolean push as isInBattle; the field name is bound as
			// written.
			System.Boolean ret = obj.isRobet;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isRobet on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uniqueCard(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			com.star.light.proto.player.CardMsg ret = obj.uniqueCard;
			// uniqueCard holds a single CardMsg, pushed as an object in the same way as hero_info.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index uniqueCard on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_score(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// score is pushed as an integer; historyMaxScore further down is a separate field, and
			// nothing here keeps the two in step.
			int ret = obj.score;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index score on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleTimes(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			int ret = obj.battleTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index battleTimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_arenaLvl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			int ret = obj.arenaLvl;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index arenaLvl on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_winNum(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// winNum and threeMedalWinNum below are independent ints; neither accessor reads or
			// updates the other.
			int ret = obj.winNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index winNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_threeMedalWinNum(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			int ret = obj.threeMedalWinNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index threeMedalWinNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_historyMaxScore(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			int ret = obj.historyMaxScore;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index historyMaxScore on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentCardGroup(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// currentCardGroup is exposed as a plain int; nothing here checks it against the
			// entries in card.
			int ret = obj.currentCardGroup;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index currentCardGroup on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_guildId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			System.Int64 ret = obj.guildId;
			// guildId is the other 64-bit field and, like user_id, uses the int64 push instead of
			// the integer push.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_denoteTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// denoteTime and denoteTotal below are each read from their own field with no relation
			// enforced between them.
			int ret = obj.denoteTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index denoteTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_denoteTotal(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			int ret = obj.denoteTotal;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index denoteTotal on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_seekHelpTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			int ret = obj.seekHelpTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index seekHelpTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_facebookState(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// facebookState is the last getter and follows the same pattern of reading from slot 1
			// and pushing one integer.
			int ret = obj.facebookState;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index facebookState on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setters mirror the getters: the receiver is in slot 1, the value assigned in Lua is in slot
	/// 2, and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_user_id(IntPtr L)
	{
		object o = null;
		try
		{
			// The receiver is resolved before the value is checked, so with a nil receiver the
			// error names the field rather than reporting the argument type.
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// tolua_checkint64 reads slot 2 as a 64-bit integer and raises an error if the value
			// cannot be read as one, leaving user_id unchanged.
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.user_id = arg0;
			// Returning 0 tells Lua the assignment pushed no results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index user_id on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nick_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// CheckString requires slot 2 to be readable as a string; otherwise it raises an error
			// before nick_name is touched.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.nick_name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nick_name on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_templateId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// luaL_checknumber returns a double, and the cast to int drops any fraction toward
			// zero: assigning 3.9 from Lua stores 3, and -3.9 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.templateId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index templateId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gold(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// Assigning gold from Lua with 150.5 stores 150, by the same cast.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.gold = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index gold on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_diamond(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// diamond uses the same numeric check, so assigning a string that Lua cannot read as a
			// number raises an error and leaves the field unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.diamond = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index diamond on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_state(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// state is set from any Lua number after truncation; no range of allowed values is
			// checked here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.state = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index state on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// level follows the same truncating number path as the other int setters.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.level = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index level on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// exp is written as given; nothing here recomputes level from it or checks it against
			// level.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.exp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index exp on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noviceProcess(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// noviceProcess is written directly after the numeric check, with no ordering against
			// its previous value.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.noviceProcess = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index noviceProcess on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightStrength(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// fightStrength is stored as supplied; nothing here derives it from other fields.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.fightStrength = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fightStrength on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hero_info(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// CheckObject checks that slot 2 holds a HeroMsg before the cast runs, so a value of
			// another type becomes a Lua error instead of a bad assignment.
			com.star.light.proto.player.HeroMsg arg0 = (com.star.light.proto.player.HeroMsg)ToLua.CheckObject(L, 2, typeof(com.star.light.proto.player.HeroMsg));
			obj.hero_info = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hero_info on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isInBattle(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// luaL_checkboolean reads slot 2 as a boolean for the bool fields.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isInBattle = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isInBattle on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isRobet(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// isRobet takes the same boolean check as isInBattle.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isRobet = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isRobet on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uniqueCard(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// uniqueCard is type-checked against CardMsg the same way hero_info is checked against
			// HeroMsg.
			com.star.light.proto.player.CardMsg arg0 = (com.star.light.proto.player.CardMsg)ToLua.CheckObject(L, 2, typeof(com.star.light.proto.player.CardMsg));
			obj.uniqueCard = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index uniqueCard on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_score(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// score is set from a truncated Lua number; historyMaxScore is not updated alongside
			// it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.score = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index score on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleTimes(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// battleTimes, like each counter, is overwritten rather than incremented, so Lua must
			// compute any new total itself.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.battleTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index battleTimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_arenaLvl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// arenaLvl uses the shared numeric check and int cast.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.arenaLvl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index arenaLvl on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_winNum(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// winNum is written independently of battleTimes; no relation between the two is
			// checked here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.winNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index winNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_threeMedalWinNum(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// threeMedalWinNum follows the same truncating numeric write.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.threeMedalWinNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index threeMedalWinNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_historyMaxScore(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// historyMaxScore is stored as given, even if it is lower than score.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.historyMaxScore = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index historyMaxScore on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentCardGroup(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// currentCardGroup is not validated against the card list before it is stored.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.currentCardGroup = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index currentCardGroup on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_guildId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// guildId is read with the 64-bit check to match its long field, the same way user_id
			// is.
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.guildId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_denoteTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// denoteTime is truncated to int like the other numeric setters.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.denoteTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index denoteTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_denoteTotal(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// denoteTotal is written on its own; nothing here keeps it consistent with denoteTime.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.denoteTotal = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index denoteTotal on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_seekHelpTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// seekHelpTime takes any Lua number after truncation.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.seekHelpTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index seekHelpTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_facebookState(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.PlayerMsg obj = (com.star.light.proto.player.PlayerMsg)o;
			// facebookState is the last setter; like the others it writes the field and returns 0,
			// and an error in any step leaves the field unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.facebookState = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index facebookState on a nil value" : e.Message);
		}
	}
}
