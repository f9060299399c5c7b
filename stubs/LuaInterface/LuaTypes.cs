// Stand-in for ToLua's LuaInterface API (outside code), over KeraLua's Lua 5.4: its small types.
using System;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr L);

	public enum LuaTypes { LUA_TFUNCTION = 6 }

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type) { }
	}

	public class LuaException : Exception
	{
		public LuaException(string message) : base(message) { }
	}
}
