/// <summary>
/// Lets Lua scripts create UserHeroData objects and read or write ten integer stats on them.
/// Register declares the class to the Lua state and binds a constructor, a tostring metamethod and
/// a getter/setter pair for each stat. Every callback is a static function that gets the raw Lua
/// state pointer and reads the target object from stack slot 1. Setters also read the new value
/// from slot 2. Register must run before scripts can call UserHeroData.New or index these fields,
/// and each callback catches .NET exceptions and turns them into Lua errors.
/// </summary>
public class UserHeroDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the registration block with System.Object as the base type; every
		// RegFunction and RegVar must come before the EndClass call that closes it.
		L.BeginClass(typeof(UserHeroData), typeof(System.Object), null);
		// Scripts construct instances with UserHeroData.New(), which routes to _CreateUserHeroData
		// below.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUserHeroData));
		// Lets Lua's tostring() print an instance through the shared ToLua helper instead of a
		// bare userdata address.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The string is the field name scripts use, paired with its getter and its setter; the
		// remaining RegVar lines follow the same pattern, one per stat.
		L.RegVar("live", new LuaInterface.LuaCSFunction(get_live), new LuaInterface.LuaCSFunction(set_live));
		L.RegVar("armor", new LuaInterface.LuaCSFunction(get_armor), new LuaInterface.LuaCSFunction(set_armor));
		L.RegVar("attack", new LuaInterface.LuaCSFunction(get_attack), new LuaInterface.LuaCSFunction(set_attack));
		L.RegVar("sunder", new LuaInterface.LuaCSFunction(get_sunder), new LuaInterface.LuaCSFunction(set_sunder));
		L.RegVar("defence", new LuaInterface.LuaCSFunction(get_defence), new LuaInterface.LuaCSFunction(set_defence));
		L.RegVar("crit", new LuaInterface.LuaCSFunction(get_crit), new LuaInterface.LuaCSFunction(set_crit));
		L.RegVar("tenacity", new LuaInterface.LuaCSFunction(get_tenacity), new LuaInterface.LuaCSFunction(set_tenacity));
		L.RegVar("hitting", new LuaInterface.LuaCSFunction(get_hitting), new LuaInterface.LuaCSFunction(set_hitting));
		L.RegVar("dodge", new LuaInterface.LuaCSFunction(get_dodge), new LuaInterface.LuaCSFunction(set_dodge));
		L.RegVar("baseArmor", new LuaInterface.LuaCSFunction(get_baseArmor), new LuaInterface.LuaCSFunction(set_baseArmor));
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native callback target, which AOT-compiled platforms need
	/// before Lua can call it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUserHeroData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed. UserHeroData.New() gives 0 and
			// builds an object, while UserHeroData.New(5) gives 1 and falls to the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UserHeroData obj = new UserHeroData();
				// The new object is pushed as the single return value, which is why the method
				// returns 1.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error, so the script sees the message and the return
				// value only satisfies the callback signature.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UserHeroData.New");
			}
		}
		catch (System.Exception e)
		{
			// Turns any .NET exception from construction into a Lua error so it does not cross the
			// native boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_live(System.IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether slot 1 was ever resolved to
		// an object.
		object o = null;

		try
		{
			// Slot 1 holds the instance being indexed: Lua passes it first for a read such as
			// hero.live.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 holds another type, the cast throws and the catch reports e.Message. If
			// slot 1 was nil, the cast of null succeeds and the field read below throws instead.
			UserHeroData obj = (UserHeroData)o;
			int ret = obj.live;
			// The int is pushed as a Lua integer, and returning 1 tells Lua that one value was
			// left on the stack.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// With a nil receiver, o stays null and the script sees "attempt to index live on a
			// nil value" rather than a NullReferenceException text.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index live on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_armor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			// Same read path as get_live; only the field and the nil-receiver message change.
			int ret = obj.armor;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index armor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_attack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			int ret = obj.attack;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index attack on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sunder(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			// Reads sunder with the same receiver handling as the other getters.
			int ret = obj.sunder;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sunder on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_defence(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			int ret = obj.defence;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index defence on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_crit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			// crit is returned as a plain integer and no scaling is applied here.
			int ret = obj.crit;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index crit on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tenacity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			int ret = obj.tenacity;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index tenacity on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hitting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			// Reads hitting with the same receiver handling as the other getters.
			int ret = obj.hitting;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hitting on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dodge(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			int ret = obj.dodge;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dodge on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_baseArmor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			// baseArmor is read from its own field, separately from armor.
			int ret = obj.baseArmor;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index baseArmor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_live(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 is the instance and slot 2 the assigned value, as in hero.live = 10.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast to int
			// truncates toward zero, so 3.9 becomes 3 and -2.7 becomes -2, and C# leaves the
			// result unspecified for doubles outside int range.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.live = arg0;
			// Returns 0 because an assignment pushes no result back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			// Uses the same nil message as the getter, so a failed read and a failed write on a
			// nil receiver look alike.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index live on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_armor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			// Same truncating number check as set_live, applied to armor.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.armor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index armor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_attack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			// A Lua string that is not a number is rejected by luaL_checknumber before the field
			// changes.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.attack = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index attack on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sunder(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.sunder = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sunder on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_defence(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			// defence is assigned directly and no range check is applied here.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.defence = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index defence on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_crit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			// crit accepts any number that passes luaL_checknumber after truncation, including
			// negative values.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.crit = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index crit on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tenacity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.tenacity = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index tenacity on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hitting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			// hitting follows the same check, truncation and assignment as the other setters.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.hitting = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hitting on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dodge(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			// dodge gets the same truncation as the other setters, so 0.5 is stored as 0.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.dodge = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dodge on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_baseArmor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserHeroData obj = (UserHeroData)o;
			// Writing baseArmor leaves armor unchanged; this wrapper does not keep the two fields
			// in step.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.baseArmor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index baseArmor on a nil value" : e.Message);
		}
	}
}
