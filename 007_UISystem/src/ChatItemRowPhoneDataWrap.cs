/// <summary>
/// Exposes ChatItemRowPhoneData to Lua as a subclass of ChatItemRowDataBase. Lua gets four more
/// fields on top of the inherited ones: a byte array, a float time, a 64-bit ID and a played flag.
/// The class also has its own release binding and a constructor that takes no arguments. Getters
/// read self from index 1 and push one value. Setters convert index 2 to the field's type and
/// assign it, and any exception becomes a Lua error that names the field when self was nil.
/// </summary>
public class ChatItemRowPhoneDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registering with ChatItemRowDataBase as the base lets phone rows use the speaker, time
		// and guild fields bound in that class's wrapper.
		L.BeginClass(typeof(ChatItemRowPhoneData), typeof(ChatItemRowDataBase), null);
		L.RegFunction("release", new LuaInterface.LuaCSFunction(release));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateChatItemRowPhoneData));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("phonedata", new LuaInterface.LuaCSFunction(get_phonedata), new LuaInterface.LuaCSFunction(set_phonedata));
		L.RegVar("phonetime", new LuaInterface.LuaCSFunction(get_phonetime), new LuaInterface.LuaCSFunction(set_phonetime));
		L.RegVar("phoneID", new LuaInterface.LuaCSFunction(get_phoneID), new LuaInterface.LuaCSFunction(set_phoneID));
		L.RegVar("isPlayed", new LuaInterface.LuaCSFunction(get_isPlayed), new LuaInterface.LuaCSFunction(set_isPlayed));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateChatItemRowPhoneData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only New() with no arguments builds a phone row; passing anything raises a Lua
			// error.
			if (count == 0)
			{
				ChatItemRowPhoneData obj = new ChatItemRowPhoneData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ChatItemRowPhoneData.New");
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
			// release is bound again on this table, so row:release() on a phone row is found here
			// first. Self is checked as a ChatItemRowPhoneData and exactly one argument is
			// allowed.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ChatItemRowPhoneData obj = (ChatItemRowPhoneData)LuaInterface.ToLua.CheckObject(L, 1, typeof(ChatItemRowPhoneData));
			obj.release();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_phonedata(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowPhoneData obj = (ChatItemRowPhoneData)o;
			byte[] ret = obj.phonedata;
			// The byte array goes through ToLua.Push, which is the path tolua uses for byte[].
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index phonedata on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_phonetime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowPhoneData obj = (ChatItemRowPhoneData)o;
			System.Single ret = obj.phonetime;
			// The float is widened to a Lua double when it is pushed, so the value is exact on the
			// way out.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index phonetime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_phoneID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowPhoneData obj = (ChatItemRowPhoneData)o;
			long ret = obj.phoneID;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index phoneID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isPlayed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowPhoneData obj = (ChatItemRowPhoneData)o;
			System.Boolean ret = obj.isPlayed;
			// The C# bool is pushed as a native Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isPlayed on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_phonedata(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowPhoneData obj = (ChatItemRowPhoneData)o;
			// CheckByteBuffer does the reverse conversion from the Lua value to a byte[], and it
			// raises a Lua error if the value does not fit.
			byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			obj.phonedata = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index phonedata on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_phonetime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowPhoneData obj = (ChatItemRowPhoneData)o;
			// The Lua double is narrowed to float on assignment. For example, 0.1 is stored as the
			// nearest float, so reading it back gives about 0.10000000149.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.phonetime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index phonetime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_phoneID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowPhoneData obj = (ChatItemRowPhoneData)o;
			// The ID is read as a 64-bit integer, matching the int64 push in get_phoneID.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.phoneID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index phoneID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isPlayed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemRowPhoneData obj = (ChatItemRowPhoneData)o;
			// luaL_checkboolean is used to read the second argument as a bool before it is
			// assigned to isPlayed.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isPlayed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isPlayed on a nil value" : e.Message);
		}
	}
}
