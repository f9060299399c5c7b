/// <summary>
/// Binds ChatItemPartStringData into Lua through tolua as a subclass of ChatItemPartDataBase.
/// Scripts get a constructor that takes no arguments, an init method and a myStr field they can
/// read and write. Each callback finds the object at stack index 1 and returns the number of values
/// it pushed.
/// </summary>
public class ChatItemPartStringDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Giving ChatItemPartDataBase as the base ties this class table to that type's table in
		// tolua, so Lua can reach the inherited members from it.
		L.BeginClass(typeof(ChatItemPartStringData), typeof(ChatItemPartDataBase), null);
		L.RegFunction("init", new LuaInterface.LuaCSFunction(init));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateChatItemPartStringData));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("myStr", new LuaInterface.LuaCSFunction(get_myStr), new LuaInterface.LuaCSFunction(set_myStr));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateChatItemPartStringData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the empty call New() creates an object; a call such as New("x") raises a Lua
			// error.
			if (count == 0)
			{
				ChatItemPartStringData obj = new ChatItemPartStringData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ChatItemPartStringData.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int init(System.IntPtr L)
	{
		try
		{
			// Two slots are required, self and the string, so init must be called as obj:init(s);
			// obj.init(s) fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ChatItemPartStringData obj = (ChatItemPartStringData)LuaInterface.ToLua.CheckObject(L, 1, typeof(ChatItemPartStringData));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.init(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_myStr(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemPartStringData obj = (ChatItemPartStringData)o;
			System.String ret = obj.myStr;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index myStr on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_myStr(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChatItemPartStringData obj = (ChatItemPartStringData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.myStr = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index myStr on a nil value" : e.Message);
		}
	}
}
