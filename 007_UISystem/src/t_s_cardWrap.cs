/*
 * Exposes t_s_card to Lua scripts through the ToLua binding layer. Register builds a Lua class for
 * the type with a zero-argument New constructor and a __tostring hook, then pairs each of 28
 * fields with a getter and a setter callback. Each field callback gets only the raw Lua state
 * pointer. It reads the target object from stack slot 1 and, in setters, the new value from slot
 * 2. Getters push one value and return 1, setters write the field and return 0, and any C#
 * exception inside a callback is turned into a Lua error instead of escaping into the native Lua
 * frames.
 */
using System;
using LuaInterface;
using Object = UnityEngine.Object;

public class t_s_cardWrap
{
	/// <summary>
	/// Must run against a live LuaState before any script uses t_s_card. The RegFunction and RegVar
	/// calls rely on the class opened by BeginClass, so they must stay between BeginClass and
	/// EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the Lua class for t_s_card with System.Object as its declared base; each
		// registration until EndClass attaches to it.
		L.BeginClass(typeof(t_s_card), typeof(System.Object), null);
		// New maps to the zero-argument constructor callback. Lua code must call it with a dot, as
		// t_s_card.New(), because a colon call passes the class table as an argument and fails the
		// count check.
		L.RegFunction("New", new LuaCSFunction(_Createt_s_card));
		// __tostring uses the shared ToLua helper, so calling tostring on a t_s_card value in Lua
		// goes through that helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar ties a Lua field name to a getter and a setter, so scripts read and write
		// these as plain fields. For example, card.cost = 3 reaches set_cost and card.cost reaches
		// get_cost. The name string and the two callbacks must refer to the same field, or one
		// field would be exposed under another's name.
		L.RegVar("CardID", new LuaCSFunction(get_CardID), new LuaCSFunction(set_CardID));
		L.RegVar("Info", new LuaCSFunction(get_Info), new LuaCSFunction(set_Info));
		L.RegVar("icon", new LuaCSFunction(get_icon), new LuaCSFunction(set_icon));
		// icon, FxRes, localXy, CardMesSkillID and the six message fields are strings.
		// RefrainCardID and CardSpecial are int arrays, and the rest are ints. Their callbacks
		// differ only in how they push and check values.
		L.RegVar("FxRes", new LuaCSFunction(get_FxRes), new LuaCSFunction(set_FxRes));
		L.RegVar("count", new LuaCSFunction(get_count), new LuaCSFunction(set_count));
		L.RegVar("localXy", new LuaCSFunction(get_localXy), new LuaCSFunction(set_localXy));
		L.RegVar("DeployTime", new LuaCSFunction(get_DeployTime), new LuaCSFunction(set_DeployTime));
		L.RegVar("LoadTime", new LuaCSFunction(get_LoadTime), new LuaCSFunction(set_LoadTime));
		L.RegVar("cost", new LuaCSFunction(get_cost), new LuaCSFunction(set_cost));
		L.RegVar("Rarity", new LuaCSFunction(get_Rarity), new LuaCSFunction(set_Rarity));
		L.RegVar("cardLevelLim", new LuaCSFunction(get_cardLevelLim), new LuaCSFunction(set_cardLevelLim));
		L.RegVar("cardLevelID", new LuaCSFunction(get_cardLevelID), new LuaCSFunction(set_cardLevelID));
		L.RegVar("CardUnlocked", new LuaCSFunction(get_CardUnlocked), new LuaCSFunction(set_CardUnlocked));
		L.RegVar("CardType", new LuaCSFunction(get_CardType), new LuaCSFunction(set_CardType));
		L.RegVar("SpellSkillId", new LuaCSFunction(get_SpellSkillId), new LuaCSFunction(set_SpellSkillId));
		L.RegVar("SpellType", new LuaCSFunction(get_SpellType), new LuaCSFunction(set_SpellType));
		L.RegVar("NivoseType", new LuaCSFunction(get_NivoseType), new LuaCSFunction(set_NivoseType));
		L.RegVar("CardMesSkillID", new LuaCSFunction(get_CardMesSkillID), new LuaCSFunction(set_CardMesSkillID));
		L.RegVar("CardMessage", new LuaCSFunction(get_CardMessage), new LuaCSFunction(set_CardMessage));
		L.RegVar("CardMessageAdd", new LuaCSFunction(get_CardMessageAdd), new LuaCSFunction(set_CardMessageAdd));
		L.RegVar("CardMessageExtra", new LuaCSFunction(get_CardMessageExtra), new LuaCSFunction(set_CardMessageExtra));
		L.RegVar("CardIncreMessage", new LuaCSFunction(get_CardIncreMessage), new LuaCSFunction(set_CardIncreMessage));
		L.RegVar("CardIncreMessageAdd", new LuaCSFunction(get_CardIncreMessageAdd), new LuaCSFunction(set_CardIncreMessageAdd));
		L.RegVar("CardIncreMessageExtra", new LuaCSFunction(get_CardIncreMessageExtra), new LuaCSFunction(set_CardIncreMessageExtra));
		L.RegVar("RefrainCardID", new LuaCSFunction(get_RefrainCardID), new LuaCSFunction(set_RefrainCardID));
		L.RegVar("UseCardPosType", new LuaCSFunction(get_UseCardPosType), new LuaCSFunction(set_UseCardPosType));
		L.RegVar("CardSpecial", new LuaCSFunction(get_CardSpecial), new LuaCSFunction(set_CardSpecial));
		L.RegVar("CardDes", new LuaCSFunction(get_CardDes), new LuaCSFunction(set_CardDes));
		// Closes the class; any further member for t_s_card has to be registered before this call.
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua code call this static method through a
	/// LuaCSFunction delegate on ahead-of-time compiled platforms. Every callback below carries it
	/// and keeps the same int(IntPtr) shape, returning how many values it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createt_s_card(IntPtr L)
	{
		try
		{
			// A fresh call frame holds only the arguments, so lua_gettop gives the number of
			// arguments the script passed.
			int count = LuaDLL.lua_gettop(L);

			// Only the empty call is accepted. t_s_card.New() gives count 0 and builds an object,
			// while t_s_card.New(5) or t_s_card:New() gives count 1 and falls into the error
			// branch.
			if (count == 0)
			{
				t_s_card obj = new t_s_card();
				// PushObject hands the new instance to Lua, and returning 1 tells Lua that one
				// result, the new object, is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error with this message, so the script sees a failed call rather
				// than a nil result.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: t_s_card.New");
			}
		}
		catch(Exception e)
		{
			// An exception from the constructor becomes a Lua error here instead of unwinding
			// through the native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardID(IntPtr L)
	{
		// o is declared outside the try block so the catch clause can tell a nil receiver apart
		// from other failures.
		object o = null;

		try
		{
			// Slot 1 holds the object being indexed, such as card in card.CardID.
			o = ToLua.ToObject(L, 1);
			// A non-null value of another type makes this cast throw InvalidCastException. The
			// catch then sees o set and reports the exception's own message.
			t_s_card obj = (t_s_card)o;
			// When slot 1 was nil, o is null, the cast yields null and this field read throws
			// NullReferenceException. The catch then replaces that message with the nil-index
			// text.
			int ret = obj.CardID;
			// int fields go to Lua as integers, and the return value of 1 reports that single
			// pushed value.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Picks the error text. o == null means slot 1 was nil, so the message reads like
			// Lua's own index-on-nil error. Otherwise the C# message, for example a cast failure,
			// is passed on unchanged.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Info(IntPtr L)
	{
		object o = null;

		try
		{
			// Same flow as get_CardID: take the receiver from slot 1, cast it, push the int field,
			// and give a nil receiver its own message.
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int ret = obj.Info;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Info on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// String fields are pushed with lua_pushstring instead of lua_pushinteger; the
			// receiver handling matches the int getters.
			string ret = obj.icon;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index icon on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FxRes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string ret = obj.FxRes;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Each getter and setter hard-codes its own field name in this nil message. Renaming a
			// field therefore means changing its RegVar name, both callbacks and both messages
			// together.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FxRes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// The int is copied onto the Lua stack, so a value a script keeps from this read does
			// not follow later changes to the field.
			int ret = obj.count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index count on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_localXy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// localXy is a string field, so this getter takes the same lua_pushstring path as icon
			// and FxRes.
			string ret = obj.localXy;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index localXy on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DeployTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// DeployTime, like LoadTime, cost and Rarity below, is a plain int read and pushed as
			// a Lua integer.
			int ret = obj.DeployTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DeployTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoadTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int ret = obj.LoadTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LoadTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cost(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int ret = obj.cost;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cost on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Rarity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int ret = obj.Rarity;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Rarity on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cardLevelLim(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// cardLevelLim and cardLevelID are separate int fields, each with its own getter and
			// setter pair.
			int ret = obj.cardLevelLim;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardLevelLim on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cardLevelID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int ret = obj.cardLevelID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardLevelID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardUnlocked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// CardUnlocked is an int, not a bool, so Lua receives a number. In Lua both 0 and 1
			// are truthy, so a script must compare the value against a number instead of testing
			// it directly in an if.
			int ret = obj.CardUnlocked;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardUnlocked on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int ret = obj.CardType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpellSkillId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int ret = obj.SpellSkillId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SpellSkillId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpellType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int ret = obj.SpellType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SpellType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NivoseType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int ret = obj.NivoseType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NivoseType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardMesSkillID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// CardMesSkillID is held as a string, unlike SpellSkillId, so it is pushed with
			// lua_pushstring.
			string ret = obj.CardMesSkillID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardMesSkillID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardMessage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string ret = obj.CardMessage;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardMessage on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardMessageAdd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string ret = obj.CardMessageAdd;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardMessageAdd on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardMessageExtra(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string ret = obj.CardMessageExtra;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardMessageExtra on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardIncreMessage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string ret = obj.CardIncreMessage;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardIncreMessage on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardIncreMessageAdd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string ret = obj.CardIncreMessageAdd;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardIncreMessageAdd on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardIncreMessageExtra(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string ret = obj.CardIncreMessageExtra;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardIncreMessageExtra on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RefrainCardID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// The int[] field goes through the general ToLua.Push overload instead of a primitive
			// push, since it is neither a single number nor a string.
			int[] ret = obj.RefrainCardID;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RefrainCardID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UseCardPosType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int ret = obj.UseCardPosType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UseCardPosType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardSpecial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// Same array path as get_RefrainCardID.
			int[] ret = obj.CardSpecial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardSpecial on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardDes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// CardDes is an int field, so it is pushed with lua_pushinteger even though the
			// message fields next to it are strings.
			int ret = obj.CardDes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardDes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardID(IntPtr L)
	{
		// As in the getters, o lives outside the try so the catch can recognise a nil receiver.
		object o = null;

		try
		{
			// For an assignment such as card.CardID = v, slot 1 is card and slot 2 is v.
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The double it
			// returns is cast to int, which truncates toward zero, so 7.9 becomes 7 and -2.5
			// becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// No range check is made, so whatever truncated value the script supplies is stored.
			obj.CardID = arg0;
			// Returns 0 because an assignment leaves no result on the stack.
			return 0;
		}
		catch (Exception e)
		{
			// A nil receiver makes the field write throw, and the catch reports it with the same
			// nil-index text the matching getter uses.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// Same numeric read and truncation as set_CardID, so Info = 12.6 stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Info = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Info on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// String setters read slot 2 through ToLua.CheckString, the string counterpart of the
			// numeric check used by the int setters.
			string arg0 = ToLua.CheckString(L, 2);
			obj.icon = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index icon on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FxRes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.FxRes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FxRes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// count is truncated like the other int setters, so count = 2.7 stores 2 and count =
			// -0.5 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.count = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index count on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_localXy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// localXy takes a string from slot 2, just as icon and FxRes do.
			string arg0 = ToLua.CheckString(L, 2);
			obj.localXy = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index localXy on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DeployTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// DeployTime, LoadTime, cost and Rarity all follow the same read, truncate and store
			// steps.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DeployTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DeployTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LoadTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LoadTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LoadTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cost(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cost = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cost on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Rarity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Rarity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Rarity on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cardLevelLim(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cardLevelLim = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardLevelLim on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cardLevelID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cardLevelID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardLevelID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardUnlocked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// Any number is accepted and truncated, so CardUnlocked = 0.5 stores 0. Values are not
			// limited to 0 or 1 here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CardUnlocked = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardUnlocked on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CardType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SpellSkillId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// SpellSkillId is numeric, while CardMesSkillID below is set from a string, so scripts
			// must pass the matching Lua type to each.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SpellSkillId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SpellSkillId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SpellType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SpellType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SpellType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NivoseType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.NivoseType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NivoseType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardMesSkillID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// The message-text setters from here on all read slot 2 as a string before assigning
			// it.
			string arg0 = ToLua.CheckString(L, 2);
			obj.CardMesSkillID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardMesSkillID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardMessage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.CardMessage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardMessage on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardMessageAdd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.CardMessageAdd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardMessageAdd on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardMessageExtra(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.CardMessageExtra = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardMessageExtra on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardIncreMessage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.CardIncreMessage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardIncreMessage on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardIncreMessageAdd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.CardIncreMessageAdd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardIncreMessageAdd on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardIncreMessageExtra(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.CardIncreMessageExtra = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardIncreMessageExtra on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RefrainCardID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// CheckNumberArray<int> reads the value in slot 2 as an int array. Assigning it
			// replaces the field's array reference outright; nothing is merged into the old array.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.RefrainCardID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RefrainCardID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UseCardPosType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// UseCardPosType is read and truncated like the other int fields.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UseCardPosType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UseCardPosType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardSpecial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// Same array conversion and replacement as set_RefrainCardID.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.CardSpecial = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardSpecial on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardDes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			t_s_card obj = (t_s_card)o;
			// Like the other int setters, the value is checked as a number, truncated to int and
			// stored, and nothing is returned to Lua.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CardDes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Each setter pairs with the getter of the same field in Register, and the two share
			// this nil-receiver message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardDes on a nil value" : e.Message);
		}
	}
}
