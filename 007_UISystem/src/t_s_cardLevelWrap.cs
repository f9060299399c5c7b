/// <summary>
/// Exposes the `t_s_cardLevel` type to Lua scripts. `Register` declares the class with a
/// zero-argument constructor, a `__tostring` handler and six integer properties, each bound to a
/// getter and setter callback. Every property callback takes the target object from stack slot 1
/// and casts it to `t_s_cardLevel`. A getter then pushes the field as a Lua integer and returns 1.
/// A setter instead reads slot 2 as a number, converts it to `Int32`, stores it and returns 0. Any
/// exception is turned into a Lua error, so `Register` must run on the `LuaState` before scripts
/// touch the type.
/// </summary>
public class t_s_cardLevelWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered between `BeginClass` and `EndClass` is attached to this class
		// table, so the `RegFunction` and `RegVar` calls must stay between the two.
		L.BeginClass(typeof(t_s_cardLevel), typeof(System.Object));
		L.RegFunction("New", _Createt_s_cardLevel);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each `RegVar` binds a getter and setter: reading `obj.cardLevelID` in Lua calls the
		// getter, and assigning it calls the setter.
		L.RegVar("cardLevelID", get_cardLevelID, set_cardLevelID);
		L.RegVar("coins", get_coins, set_coins);
		L.RegVar("Cards", get_Cards, set_Cards);
		L.RegVar("charDataId", get_charDataId, set_charDataId);
		L.RegVar("ExpGet", get_ExpGet, set_ExpGet);
		L.RegVar("CardRarity", get_CardRarity, set_CardRarity);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _Createt_s_cardLevel(System.IntPtr L)
	{
		try
		{
			// `lua_gettop` gives the number of arguments passed to `New`; only
			// `t_s_cardLevel.New()` with none is accepted, so `New(5)` reaches the throw below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				t_s_cardLevel obj = new t_s_cardLevel();
				// Pushes the new object onto the Lua stack; returning 1 tells Lua one result was
				// produced.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: t_s_cardLevel.New");
			}
		}
		catch(System.Exception e)
		{
			// Converts any managed exception into a Lua error so it does not cross back into
			// native code as a .NET exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_cardLevelID(System.IntPtr L)
	{
		// Declared outside the `try` so the `catch` can tell whether slot 1 held nil or the
		// failure came later.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, this cast throws `InvalidCastException`,
			// and since `o` is not null the catch reports `e.Message`.
			t_s_cardLevel obj = (t_s_cardLevel)o;
			// When `o` is null the cast succeeds but this field read throws
			// `NullReferenceException`, which the catch reports as an index on a nil value.
			System.Int32 ret = obj.cardLevelID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Picks a nil-specific message only when no object was found; otherwise the
			// exception's own message is passed on.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardLevelID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_coins(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_cardLevel obj = (t_s_cardLevel)o;
			// Same pattern as `get_cardLevelID`, reading the `coins` field.
			System.Int32 ret = obj.coins;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index coins on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Cards(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_cardLevel obj = (t_s_cardLevel)o;
			// Same pattern, reading `Cards`.
			System.Int32 ret = obj.Cards;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Cards on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_charDataId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_cardLevel obj = (t_s_cardLevel)o;
			System.Int32 ret = obj.charDataId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index charDataId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ExpGet(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_cardLevel obj = (t_s_cardLevel)o;
			System.Int32 ret = obj.ExpGet;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ExpGet on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CardRarity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_cardLevel obj = (t_s_cardLevel)o;
			// Same pattern, reading `CardRarity`.
			System.Int32 ret = obj.CardRarity;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardRarity on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_cardLevelID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_cardLevel obj = (t_s_cardLevel)o;
			// `luaL_checknumber` raises a Lua error if slot 2 is not a number; the cast to `Int32`
			// truncates toward zero, so 3.7 becomes 3 and -2.9 becomes -2.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.cardLevelID = arg0;
			// Returns 0 because an assignment yields no Lua results.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardLevelID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_coins(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_cardLevel obj = (t_s_cardLevel)o;
			// Same conversion as `set_cardLevelID`: a non-number value is rejected and fractions
			// are truncated before storing into `coins`.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.coins = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index coins on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Cards(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_cardLevel obj = (t_s_cardLevel)o;
			// Slot 2 is converted the same way before being stored in `Cards`.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Cards = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Cards on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_charDataId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_cardLevel obj = (t_s_cardLevel)o;
			// Slot 2 is converted the same way before being stored in `charDataId`.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.charDataId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index charDataId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ExpGet(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_cardLevel obj = (t_s_cardLevel)o;
			// Slot 2 is converted the same way before being stored in `ExpGet`.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ExpGet = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ExpGet on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CardRarity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			t_s_cardLevel obj = (t_s_cardLevel)o;
			// Slot 2 is converted the same way before being stored in `CardRarity`.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CardRarity = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// As in the other setters, a nil object gives the index message and any other failure
			// passes the exception message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CardRarity on a nil value" : e.Message);
		}
	}
}
