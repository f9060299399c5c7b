/// <summary>
/// Exposes UISystem.CenterOnChild to Lua as a class deriving from DisplayObject, with a no-argument
/// constructor, string conversion and two read-write properties. Register must run on a LuaState
/// before Lua code uses the type, and binds each static callback by name. Each callback finds the
/// target object at stack index 1 and any new value at index 2, and returns how many values it
/// pushed. Exceptions are turned into Lua errors instead of escaping the callback.
/// </summary>
public class UISystem_CenterOnChildWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UISystem.CenterOnChild), typeof(UISystem.DisplayObject));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUISystem_CenterOnChild));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("centeredObject", new LuaInterface.LuaCSFunction(get_centeredObject), new LuaInterface.LuaCSFunction(set_centeredObject));
		L.RegVar("centeredIndex", new LuaInterface.LuaCSFunction(get_centeredIndex), new LuaInterface.LuaCSFunction(set_centeredIndex));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUISystem_CenterOnChild(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; for example New(5) gives a count of
			// 1 and raises the ctor error.
			if (count == 0)
			{
				UISystem.CenterOnChild obj = new UISystem.CenterOnChild();
				LuaInterface.ToLua.PushObject(L, obj);
				// One result, the new object, is left on the stack for Lua.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UISystem.CenterOnChild.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_centeredObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UISystem.CenterOnChild obj = (UISystem.CenterOnChild)o;
			UISystem.DisplayObject ret = obj.centeredObject;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// If o is still null, the error reports indexing a nil value; otherwise, as when the
			// cast fails, the exception's own message is used.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index centeredObject on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_centeredIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UISystem.CenterOnChild obj = (UISystem.CenterOnChild)o;
			int ret = obj.centeredIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index centeredIndex on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_centeredObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UISystem.CenterOnChild obj = (UISystem.CenterOnChild)o;
			// Argument 2 is checked against DisplayObject before the property is changed.
			UISystem.DisplayObject arg0 = (UISystem.DisplayObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UISystem.DisplayObject));
			obj.centeredObject = arg0;
			// Zero tells Lua the setter returns nothing.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index centeredObject on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_centeredIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UISystem.CenterOnChild obj = (UISystem.CenterOnChild)o;
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 2.7 becomes
			// 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.centeredIndex = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index centeredIndex on a nil value" : e.Message);
		}
	}
}
