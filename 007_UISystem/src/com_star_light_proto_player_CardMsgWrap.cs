/*
 * Binds the CardMsg type into Lua through tolua. Register declares the class with a no-argument
 * constructor, a tostring hook and a read/write accessor pair for each of its seven fields, and
 * the static callbacks run when Lua creates the object or reads or writes a field. Every accessor
 * takes the message from Lua stack slot 1. Getters push one value and return 1, while setters read
 * slot 2, assign and return 0. Unlike CardCmdMsg, every field registered here has a setter, and
 * cardPos is a string rather than an integer.
 */
using System;
using LuaInterface;

public class com_star_light_proto_player_CardMsgWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(com.star.light.proto.player.CardMsg), typeof(System.Object));
		// New is registered for Lua, but the constructor callback below accepts it only when
		// called with zero arguments.
		L.RegFunction("New", new LuaCSFunction(_Createcom_star_light_proto_player_CardMsg));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("cardId", new LuaCSFunction(get_cardId), new LuaCSFunction(set_cardId));
		L.RegVar("cardNum", new LuaCSFunction(get_cardNum), new LuaCSFunction(set_cardNum));
		// The C# field is cardLvl with a capital L, unlike cardlvl on CardCmdMsg, and Lua sees
		// exactly this casing.
		L.RegVar("cardLvl", new LuaCSFunction(get_cardLvl), new LuaCSFunction(set_cardLvl));
		L.RegVar("cardPos", new LuaCSFunction(get_cardPos), new LuaCSFunction(set_cardPos));
		L.RegVar("createTime", new LuaCSFunction(get_createTime), new LuaCSFunction(set_createTime));
		L.RegVar("addNum", new LuaCSFunction(get_addNum), new LuaCSFunction(set_addNum));
		L.RegVar("battleTime", new LuaCSFunction(get_battleTime), new LuaCSFunction(set_battleTime));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createcom_star_light_proto_player_CardMsg(IntPtr L)
	{
		try
		{
			// With one or more arguments, e.g. CardMsg.New(1), count is non-zero and luaL_throw
			// raises a Lua error naming this constructor.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				com.star.light.proto.player.CardMsg obj = new com.star.light.proto.player.CardMsg();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: com.star.light.proto.player.CardMsg.New");
			}
		}
		catch (Exception e)
		{
			// Any exception thrown while building or pushing the object becomes a Lua error
			// instead of crossing into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cardId(IntPtr L)
	{
		// o is kept outside the try so the catch can choose between the nil-index text and the
		// exception's own message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil in slot 1 leaves o null; the cast passes and the field read throws, which the
			// catch maps to the nil-index message, while an object of another type fails here with
			// its own cast message.
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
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
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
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
	static int get_cardLvl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
			int ret = obj.cardLvl;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardLvl on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cardPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
			// cardPos is a string on this type, so it is pushed with lua_pushstring where every
			// other getter here pushes an integer.
			string ret = obj.cardPos;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardPos on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_createTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
			// createTime is exposed as a plain int, and the wrapper applies no conversion of its
			// own before pushing it.
			int ret = obj.createTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index createTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
			int ret = obj.addNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index addNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
			int ret = obj.battleTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index battleTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cardId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
			// Numbers arrive from Lua as doubles and the int cast truncates them, so 10.9 becomes
			// 10.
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
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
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
	static int set_cardLvl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cardLvl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardLvl on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cardPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
			// ToLua.CheckString checks slot 2 for the string field, taking the place of the
			// luaL_checknumber call that the integer setters use.
			string arg0 = ToLua.CheckString(L, 2);
			obj.cardPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardPos on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_createTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.createTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index createTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.addNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index addNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.CardMsg obj = (com.star.light.proto.player.CardMsg)o;
			// battleTime gets the same truncating cast, and no range or sign check is applied
			// before the assignment.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.battleTime = arg0;
			// Returning 0 tells Lua that the assignment leaves no results on the stack.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index battleTime on a nil value" : e.Message);
		}
	}
}
