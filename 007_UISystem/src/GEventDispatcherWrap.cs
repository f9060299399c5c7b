using System;
using LuaInterface;

/// <summary>
/// Binds GEventDispatcher, the base of LuaEventListener that the data wraps name as their base, so
/// that Lua raises a data object's events (the mailbox's Look_One_Email).
/// </summary>
public class GEventDispatcherWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GEventDispatcher), typeof(System.Object));
		L.RegFunction("dispatchEventWith", new LuaCSFunction(GEventDispatcherWrap.dispatchEventWith));
		L.EndClass();
	}

	/// <summary>
	/// Called as dispatcher:dispatchEventWith(type, data); data may be left out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dispatchEventWith(IntPtr L)
	{
		int result;
		try
		{
			GEventDispatcher dispatcher = (GEventDispatcher)ToLua.CheckObject(L, 1, typeof(GEventDispatcher));
			string type = ToLua.CheckString(L, 2);
			dispatcher.dispatchEventWith(type, ToLua.ToVarObject(L, 3));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
