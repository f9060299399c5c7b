/*
 * Exposes the CardCmdMsg type to Lua through the tolua LuaInterface binding. Register declares the
 * class, its zero-argument constructor, its tostring hook and the accessors for each field, and
 * the static callbacks do the work when Lua touches those members. Each accessor reads the message
 * object from Lua stack slot 1 and casts it. A getter then pushes the field value and returns 1,
 * while a setter reads the new value from slot 2, stores it and returns 0. Failures are caught and
 * turned into Lua errors, with a fixed nil-index message when slot 1 held no object, and Register
 * must run on a LuaState before scripts use the class.
 */
using System;
using LuaInterface;

public class com_star_light_proto_player_CardCmdMsgWrap
{
	/// <summary>
	/// Every registration call must sit between BeginClass and EndClass, and BeginClass names
	/// System.Object as the base type seen from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(com.star.light.proto.player.CardCmdMsg), typeof(System.Object));
		L.RegFunction("New", new LuaCSFunction(_Createcom_star_light_proto_player_CardCmdMsg));
		// __tostring is routed to the shared ToLua helper, so tostring(msg) in Lua goes through
		// that helper and not through any callback in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("cardCmdId", new LuaCSFunction(get_cardCmdId), new LuaCSFunction(set_cardCmdId));
		// card is registered with a getter but a null setter, so Lua can read this list field but
		// has no registered way to assign a new one.
		L.RegVar("card", new LuaCSFunction(get_card), null);
		L.RegVar("cardId", new LuaCSFunction(get_cardId), new LuaCSFunction(set_cardId));
		L.RegVar("cardNum", new LuaCSFunction(get_cardNum), new LuaCSFunction(set_cardNum));
		L.RegVar("cardPos", new LuaCSFunction(get_cardPos), new LuaCSFunction(set_cardPos));
		L.RegVar("targetCardId", new LuaCSFunction(get_targetCardId), new LuaCSFunction(set_targetCardId));
		// The Lua-visible name is resutl, exactly as the C# field is spelled, so scripts must use
		// that spelling.
		L.RegVar("resutl", new LuaCSFunction(get_resutl), new LuaCSFunction(set_resutl));
		L.RegVar("cardlvl", new LuaCSFunction(get_cardlvl), new LuaCSFunction(set_cardlvl));
		L.RegVar("cardGroup", new LuaCSFunction(get_cardGroup), new LuaCSFunction(set_cardGroup));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a LuaCSFunction callback that native Lua code can
	/// invoke, which ahead-of-time builds need for calls coming back from native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createcom_star_light_proto_player_CardCmdMsg(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, so New() with none builds a
			// message and any argument at all, e.g. New(5), takes the throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				com.star.light.proto.player.CardCmdMsg obj = new com.star.light.proto.player.CardCmdMsg();
				// The return value of 1 tells Lua that one result, the new object, is on the
				// stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: com.star.light.proto.player.CardCmdMsg.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions from construction are turned into a Lua error here instead of escaping
			// into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cardCmdId(IntPtr L)
	{
		// o is declared outside the try so the catch can tell a missing target object apart from
		// other failures.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 held nil, o is null and the cast still succeeds, so the field read below
			// throws and the catch reports the nil-index text; a non-CardCmdMsg object fails at
			// this cast and its own exception message is passed on.
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			int ret = obj.cardCmdId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardCmdId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_card(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			// The list is handed to ToLua.PushObject as a single value rather than being built
			// into a Lua table here.
			System.Collections.Generic.List<com.star.light.proto.player.CardMsg> ret = obj.card;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index card on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cardId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			int ret = obj.cardId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cardNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			int ret = obj.cardNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cardPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			int ret = obj.cardPos;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardPos on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_targetCardId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			int ret = obj.targetCardId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index targetCardId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resutl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			// resutl is the only bool field on this type, so it is pushed with lua_pushboolean
			// where every other getter here pushes an integer or an object.
			bool ret = obj.resutl;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index resutl on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cardlvl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			int ret = obj.cardlvl;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardlvl on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cardGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			int ret = obj.cardGroup;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardGroup on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Each setter follows one shape: the target in slot 1, the new value in slot 2, and nothing
	/// returned to Lua, hence return 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cardCmdId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			// luaL_checknumber yields a double and the int cast truncates toward zero, so
			// assigning 3.7 from Lua stores 3 and -2.9 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cardCmdId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardCmdId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cardId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cardId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cardNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cardNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cardPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cardPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardPos on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_targetCardId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.targetCardId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index targetCardId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resutl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			// luaL_checkboolean is used in place of the number check to match the bool field.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.resutl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index resutl on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cardlvl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cardlvl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardlvl on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cardGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardCmdMsg obj = (com.star.light.proto.player.CardCmdMsg)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The truncated value is stored as given; no range is checked, so zero or negative
			// numbers are accepted.
			obj.cardGroup = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardGroup on a nil value" : e.Message);
		}
	}
}
