/// <summary>
/// Exposes UserInfoData to Lua through tolua: Register declares the class on a LuaState, binds New
/// to a constructor callback and __tostring to tolua's shared formatter, and pairs each of 21
/// members with a getter and a setter callback. Lua invokes these static callbacks with only the
/// native stack pointer L. Each callback finds its target object in stack slot 1, and setters also
/// read the new value from slot 2. Getters push one value and return 1, while setters store the
/// value and return 0. Every callback catches all exceptions and passes them to toluaL_exception,
/// so no C# exception leaves a callback. Register has to run before Lua code uses UserInfoData.
/// </summary>
public class UserInfoDataWrap {
	/// <summary>
	/// Has no state. Register and every callback are static, so nothing here needs an instance of
	/// this wrapper.
	/// </summary>
	public UserInfoDataWrap() {
	}

	/// <summary>
	/// lua调用此函数将类型UserInfoData注册到LuaState中
	/// </summary>
	/// <param name="L">LuaState的指针</param>
	public static void Register(LuaInterface.LuaState L) {
		// Opens the Lua class for UserInfoData with object as its base type. Every RegFunction and
		// RegVar call after this attaches to that class until EndClass closes it.
		L.BeginClass(typeof(UserInfoData), typeof(object), null);
		// Lua scripts create instances with UserInfoData.New(). The bound callback accepts only
		// the zero-argument form.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUserInfoData));
		// Routes Lua's tostring on an instance to tolua's shared op_ToString rather than to a
		// callback in this wrapper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter. A Lua read such as u.user_id calls get_user_id, and
		// an assignment u.user_id = 5 calls set_user_id with u in slot 1 and 5 in slot 2.
		L.RegVar("user_id", new LuaInterface.LuaCSFunction(get_user_id), new LuaInterface.LuaCSFunction(set_user_id));
		L.RegVar("nick_name", new LuaInterface.LuaCSFunction(get_nick_name), new LuaInterface.LuaCSFunction(set_nick_name));
		L.RegVar("templateId", new LuaInterface.LuaCSFunction(get_templateId), new LuaInterface.LuaCSFunction(set_templateId));
		L.RegVar("gold", new LuaInterface.LuaCSFunction(get_gold), new LuaInterface.LuaCSFunction(set_gold));
		L.RegVar("diamond", new LuaInterface.LuaCSFunction(get_diamond), new LuaInterface.LuaCSFunction(set_diamond));
		L.RegVar("state", new LuaInterface.LuaCSFunction(get_state), new LuaInterface.LuaCSFunction(set_state));
		L.RegVar("level", new LuaInterface.LuaCSFunction(get_level), new LuaInterface.LuaCSFunction(set_level));
		L.RegVar("exp", new LuaInterface.LuaCSFunction(get_exp), new LuaInterface.LuaCSFunction(set_exp));
		L.RegVar("fightStrength", new LuaInterface.LuaCSFunction(get_fightStrength), new LuaInterface.LuaCSFunction(set_fightStrength));
		L.RegVar("score", new LuaInterface.LuaCSFunction(get_score), new LuaInterface.LuaCSFunction(set_score));
		L.RegVar("battleTimes", new LuaInterface.LuaCSFunction(get_battleTimes), new LuaInterface.LuaCSFunction(set_battleTimes));
		L.RegVar("arenaLv", new LuaInterface.LuaCSFunction(get_arenaLv), new LuaInterface.LuaCSFunction(set_arenaLv));
		L.RegVar("noviceProcess", new LuaInterface.LuaCSFunction(get_noviceProcess), new LuaInterface.LuaCSFunction(set_noviceProcess));
		// The m_-prefixed names and the unprefixed seekHelpTime, denoteTime, denoteTotal and
		// facebookState below are bound to different members through separate callbacks. This
		// wrapper does not link them to each other.
		L.RegVar("m_denoteTime", new LuaInterface.LuaCSFunction(get_m_denoteTime), new LuaInterface.LuaCSFunction(set_m_denoteTime));
		L.RegVar("m_denoteTotal", new LuaInterface.LuaCSFunction(get_m_denoteTotal), new LuaInterface.LuaCSFunction(set_m_denoteTotal));
		L.RegVar("m_seekHelpTime", new LuaInterface.LuaCSFunction(get_m_seekHelpTime), new LuaInterface.LuaCSFunction(set_m_seekHelpTime));
		L.RegVar("m_facebookState", new LuaInterface.LuaCSFunction(get_m_facebookState), new LuaInterface.LuaCSFunction(set_m_facebookState));
		L.RegVar("seekHelpTime", new LuaInterface.LuaCSFunction(get_seekHelpTime), new LuaInterface.LuaCSFunction(set_seekHelpTime));
		L.RegVar("denoteTime", new LuaInterface.LuaCSFunction(get_denoteTime), new LuaInterface.LuaCSFunction(set_denoteTime));
		L.RegVar("denoteTotal", new LuaInterface.LuaCSFunction(get_denoteTotal), new LuaInterface.LuaCSFunction(set_denoteTotal));
		L.RegVar("facebookState", new LuaInterface.LuaCSFunction(get_facebookState), new LuaInterface.LuaCSFunction(set_facebookState));
		// Ends the UserInfoData registration begun by BeginClass. The two calls must stay paired,
		// with all member registrations between them.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method so it can be handed to native Lua as a callback
	/// under ahead-of-time compilation. Every callback in this class carries the same attribute for
	/// that reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUserInfoData(System.IntPtr L) {
		try {
			// lua_gettop returns the number of values on the stack, which for a freshly called
			// function is its argument count.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless form is supported. UserInfoData.New() succeeds, while
			// UserInfoData.New(1) gives a count of 1 and raises the error below.
			if (count == 0) {
				UserInfoData obj = new UserInfoData();
				// The new C# object is wrapped for Lua. Returning 1 tells Lua that one result, the
				// instance, was left on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} else {
				// luaL_throw raises a Lua error carrying this message, and its int result becomes
				// the callback's return value.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UserInfoData.New");
			}
		} catch (System.Exception e) {
			// Converts any C# exception, such as one thrown by the UserInfoData constructor, into
			// tolua's error path. null is passed where the member callbacks pass a message of
			// their own.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// This is the getter for u.user_id. Every member callback below has the same shape: read the
	/// receiver from slot 1, cast it, touch one member, and map any exception to a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_user_id(System.IntPtr L) {
		// o is declared outside the try block so the catch can tell whether a receiver was ever
		// obtained.
		object o = null;

		try {
			// Slot 1 holds the value Lua indexed. ToObject returns the C# object behind it, and o
			// stays null when there is none.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 holds some other C# type, this cast throws InvalidCastException. Because o
			// is then non-null, the catch reports that exception's own message.
			UserInfoData obj = (UserInfoData) o;
			// When o is null, the cast yields null and this member read throws
			// NullReferenceException. The catch turns that into the fixed nil-index text.
			long ret = obj.user_id;
			// user_id is a long and goes through tolua's int64 push. The other numeric members are
			// ints and use lua_pushinteger.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			// Returning 1 tells Lua that one value, the member's value, is the result of the read.
			return 1;
		} catch (System.Exception e) {
			// A null o covers both a nil receiver and ToObject throwing before it assigned o, so
			// both cases get the fixed text. Any other failure keeps the exception's message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index user_id on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.nick_name. Unlike the numeric getters, it pushes its result through
	/// lua_pushstring, so Lua receives a string value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_nick_name(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			string ret = obj.nick_name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nick_name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.templateId, the first of the int members. From here on, each getter
	/// differs only in the member it reads and the name in its nil message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_templateId(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.templateId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index templateId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.gold. With gold at 250, u.gold in Lua evaluates to 250, and a nil u
	/// reports "attempt to index gold on a nil value".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gold(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.gold;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index gold on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.diamond. The int is pushed as it is, so a stored -5 reaches Lua as
	/// -5, with no clamping in this wrapper.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_diamond(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.diamond;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index diamond on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.state. The raw int is returned with no mapping, so Lua code
	/// compares it against plain numbers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_state(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.state;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index state on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.level. It reads the member on every call, so Lua sees the value
	/// present at that moment, not one captured at registration.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.level;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index level on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.exp. If slot 1 holds a different C# type, Lua receives the cast
	/// exception's message rather than the nil text.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_exp(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.exp;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index exp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.fightStrength. It follows the same int path, and one value is
	/// returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fightStrength(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.fightStrength;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fightStrength on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.score. The int is pushed with lua_pushinteger and nothing is
	/// converted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_score(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.score;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index score on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.battleTimes. A receiver of nil yields "attempt to index battleTimes
	/// on a nil value".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_battleTimes(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.battleTimes;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index battleTimes on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.arenaLv. It is the same int pattern as the getters above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_arenaLv(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.arenaLv;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index arenaLv on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.noviceProcess. It reads the int member and pushes it as a Lua
	/// integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_noviceProcess(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.noviceProcess;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index noviceProcess on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.m_denoteTime. It reads only the m_-prefixed member; the unprefixed
	/// denoteTime has its own getter further down.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_denoteTime(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.m_denoteTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_denoteTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.m_denoteTotal. It reads only this member, separately from
	/// denoteTotal.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_denoteTotal(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.m_denoteTotal;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_denoteTotal on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.m_seekHelpTime. It reads only this member, separately from
	/// seekHelpTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_seekHelpTime(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.m_seekHelpTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_seekHelpTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for u.m_facebookState. It reads only this member, separately from
	/// facebookState.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_facebookState(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.m_facebookState;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_facebookState on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for the unprefixed u.seekHelpTime. It is bound independently of
	/// m_seekHelpTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_seekHelpTime(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.seekHelpTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index seekHelpTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for the unprefixed u.denoteTime. It is bound independently of
	/// m_denoteTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_denoteTime(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.denoteTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index denoteTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the getter for the unprefixed u.denoteTotal. It is bound independently of
	/// m_denoteTotal.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_denoteTotal(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.denoteTotal;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index denoteTotal on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the last getter. A new member needs a getter and setter of this shape plus a
	/// matching RegVar in Register before Lua can reach it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_facebookState(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int ret = obj.facebookState;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index facebookState on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.user_id = v. The receiver comes from slot 1 and the new value from
	/// slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_user_id(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			// Reads slot 2 through tolua's int64 check, so the value stays 64-bit. The check runs
			// before the assignment, so a rejected argument leaves user_id unchanged.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.user_id = arg0;
			// Setters return 0 because an assignment leaves no results for Lua.
			return 0;
		} catch (System.Exception e) {
			// Setters use the same split as getters: a null receiver gets the fixed text, and any
			// other thrown exception keeps its own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index user_id on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.nick_name. It is the only setter that reads a string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_nick_name(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			// CheckString validates slot 2 before the member is replaced, so a failed check leaves
			// nick_name as it was.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.nick_name = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nick_name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.templateId, the first of the int setters. All the following setters
	/// share its read-and-cast step.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_templateId(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			// luaL_checknumber returns a double, and the C# cast truncates toward zero. So
			// u.templateId = 7.9 stores 7, and -7.9 stores -7. A non-numeric argument such as a
			// table raises a Lua error instead.
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.templateId = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index templateId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.gold. u.gold = 99.5 stores 99 through the same truncating cast.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_gold(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.gold = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index gold on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.diamond. u.diamond = -0.5 stores 0, because the cast truncates
	/// toward zero rather than flooring.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_diamond(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.diamond = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index diamond on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.state. Any number that passes the check is stored, with no range
	/// check in this wrapper.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_state(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.state = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index state on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.level. Under standard Lua conversion, luaL_checknumber also accepts
	/// numeric strings, so u.level = "12" stores 12.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.level = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index level on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.exp. u.exp = nil or u.exp = {} fails in luaL_checknumber before the
	/// assignment, so the member keeps its old value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_exp(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.exp = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index exp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.fightStrength. 1e3 from Lua arrives as the double 1000.0 and is
	/// stored as 1000.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fightStrength(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fightStrength = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fightStrength on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.score. Like every setter, it returns 0 and pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_score(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.score = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index score on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.battleTimes. It only stores a value, so incrementing from Lua reads
	/// and writes back: u.battleTimes = u.battleTimes + 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_battleTimes(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.battleTimes = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index battleTimes on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.arenaLv. A receiver of the wrong type fails at the cast, before
	/// slot 2 is checked.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_arenaLv(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.arenaLv = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index arenaLv on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.noviceProcess. Fractions are dropped, so 3.999 becomes 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_noviceProcess(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.noviceProcess = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index noviceProcess on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.m_denoteTime. It writes only this member; denoteTime has a separate
	/// setter further down.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_denoteTime(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_denoteTime = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_denoteTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.m_denoteTotal. It uses the same checked-number and truncating-cast
	/// path as the setters above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_denoteTotal(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_denoteTotal = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_denoteTotal on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.m_seekHelpTime. It writes only this member, not seekHelpTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_seekHelpTime(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_seekHelpTime = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_seekHelpTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for u.m_facebookState. It writes only this member, not facebookState.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_facebookState(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_facebookState = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_facebookState on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for the unprefixed u.seekHelpTime. It is independent of m_seekHelpTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_seekHelpTime(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.seekHelpTime = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index seekHelpTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for the unprefixed u.denoteTime. It is independent of m_denoteTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_denoteTime(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.denoteTime = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index denoteTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the setter for the unprefixed u.denoteTotal. It is independent of m_denoteTotal.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_denoteTotal(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.denoteTotal = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index denoteTotal on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This is the last setter. Its nil-index text must name the same member as its RegVar entry so
	/// errors point Lua authors at the right field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_facebookState(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UserInfoData obj = (UserInfoData) o;
			int arg0 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.facebookState = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index facebookState on a nil value" : e.Message);
		}
	}
}
