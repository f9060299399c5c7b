/// <summary>
/// Exposes ChatItemRowDataBase to Lua scripts as a tolua class. Register builds the class table
/// with a constructor that takes no arguments, a release method and ten fields that Lua can read
/// and write. Each getter reads self from stack index 1, casts it, pushes one value and returns 1.
/// Each setter converts stack index 2 to the field's C# type before assigning it and returns 0.
/// Every callback catches exceptions and turns them into Lua errors through toluaL_exception, so a
/// failure inside C# shows up in the script as a Lua error.
/// </summary>
public class ChatItemRowDataBaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The base is plain object, so this table is the root that subclasses such as
		// ChatItemRowPhoneData register under.
		L.BeginClass(typeof(ChatItemRowDataBase), typeof(object), null);
		L.RegFunction("release", new LuaInterface.LuaCSFunction(release));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateChatItemRowDataBase));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("para1", new LuaInterface.LuaCSFunction(get_para1), new LuaInterface.LuaCSFunction(set_para1));
		L.RegVar("speakerName", new LuaInterface.LuaCSFunction(get_speakerName), new LuaInterface.LuaCSFunction(set_speakerName));
		L.RegVar("speakerID", new LuaInterface.LuaCSFunction(get_speakerID), new LuaInterface.LuaCSFunction(set_speakerID));
		L.RegVar("vipLv", new LuaInterface.LuaCSFunction(get_vipLv), new LuaInterface.LuaCSFunction(set_vipLv));
		L.RegVar("job", new LuaInterface.LuaCSFunction(get_job), new LuaInterface.LuaCSFunction(set_job));
		L.RegVar("itemType", new LuaInterface.LuaCSFunction(get_itemType), new LuaInterface.LuaCSFunction(set_itemType));
		L.RegVar("sendTime", new LuaInterface.LuaCSFunction(get_sendTime), new LuaInterface.LuaCSFunction(set_sendTime));
		L.RegVar("chatType", new LuaInterface.LuaCSFunction(get_chatType), new LuaInterface.LuaCSFunction(set_chatType));
		L.RegVar("guildName", new LuaInterface.LuaCSFunction(get_guildName), new LuaInterface.LuaCSFunction(set_guildName));
		L.RegVar("guildIconIndex", new LuaInterface.LuaCSFunction(get_guildIconIndex), new LuaInterface.LuaCSFunction(set_guildIconIndex));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateChatItemRowDataBase(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// A row object is created only for the empty call New(); any argument raises "invalid
			// arguments to ctor method".
			if (count == 0)
			{
				ChatItemRowDataBase obj = new ChatItemRowDataBase();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ChatItemRowDataBase.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int release(System.IntPtr L)
	{
		try
		{
			// Exactly one slot is accepted: self, as in row:release(). CheckObject also checks
			// that the value is a ChatItemRowDataBase, which is not true of the field accessors.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)LuaInterface.ToLua.CheckObject(L, 1, typeof(ChatItemRowDataBase));
			obj.release();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_para1(System.IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does not check the type. If self is some other object, the cast below
			// throws and the script gets the InvalidCastException message. If self is nil, o stays
			// null and the nil-index message is used.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			System.String ret = obj.para1;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index para1 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_speakerName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			System.String ret = obj.speakerName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index speakerName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_speakerID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			// The 64-bit ID is pushed as a tolua int64 and not as a Lua number. A double holds
			// integers exactly only up to 2^53, so an ID above that would come back changed.
			long ret = obj.speakerID;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index speakerID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_vipLv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			// vipLv is pushed as a Lua integer, and job and guildIconIndex are pushed the same
			// way.
			System.Int32 ret = obj.vipLv;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index vipLv on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_job(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			System.Int32 ret = obj.job;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index job on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_itemType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			// The enum goes through the generic ToLua.Push, which keeps its ChatData.ItemType type
			// on the Lua side instead of turning it into a plain number.
			ChatData.ItemType ret = obj.itemType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sendTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			long ret = obj.sendTime;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sendTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_chatType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			ChatData.ChatType ret = obj.chatType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index chatType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_guildName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			System.String ret = obj.guildName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_guildIconIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			System.Int32 ret = obj.guildIconIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildIconIndex on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_para1(System.IntPtr L)
	{
		// o is declared before the try block so the catch can tell the two failures apart. If
		// ToObject returned null, the script reads "attempt to index para1 on a nil value".
		// Otherwise it gets the exception's own message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			// CheckString raises a Lua error when the second argument cannot be taken as a string,
			// so para1 is assigned only on success.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.para1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index para1 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_speakerName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.speakerName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index speakerName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_speakerID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			// tolua_checkint64 reads the value back as a 64-bit integer, so an ID that came from
			// get_speakerID round-trips without losing any digits.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.speakerID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index speakerID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_vipLv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			// luaL_checknumber returns a double, and the C# cast to int truncates toward zero. For
			// example, row.vipLv = 3.9 stores 3, and -2.7 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.vipLv = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index vipLv on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_job(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.job = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index job on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_itemType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			// The argument is checked against ChatData.ItemType with CheckObject and then unboxed,
			// so it must be a value that tolua treats as that enum type.
			ChatData.ItemType arg0 = (ChatData.ItemType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ChatData.ItemType));
			obj.itemType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sendTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			// sendTime uses the same 64-bit read as speakerID, so a large timestamp value is not
			// rounded through a double.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.sendTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sendTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_chatType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			// As with itemType, CheckObject checks the argument against ChatData.ChatType before
			// the unbox.
			ChatData.ChatType arg0 = (ChatData.ChatType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ChatData.ChatType));
			obj.chatType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index chatType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_guildName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.guildName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_guildIconIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowDataBase obj = (ChatItemRowDataBase)o;
			// The same truncating double-to-int conversion as vipLv applies here: an index of 4.5
			// becomes 4.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.guildIconIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildIconIndex on a nil value" : e.Message);
		}
	}
}
