// Stand-in for ToLua's LuaInterface API (outside code), over KeraLua's Lua 5.4.
using System;
using KeraLua;

namespace LuaInterface
{
	// An error is returned, not raised: the message goes on the stack and -1 back to the trampoline.
	public static class LuaDLL
	{
		public static int toluaL_exception(IntPtr L, Exception e, string msg = null) => luaL_throw(L, msg ?? e.Message);

		public static int luaL_throw(IntPtr L, string message)
		{
			Lua.FromIntPtr(L).PushString(message ?? "error");
			return -1;
		}

		internal static LuaException ArgError(Lua l, int i, string expected) =>
			new LuaException("bad argument #" + i + " (" + expected + " expected, got " + l.TypeName(i) + ")");

		/// <summary>
		/// This and the two checks below throw a C# LuaException on a wrong type, where ToLua's
		/// checks raise a Lua error instead.
		/// </summary>
		public static double luaL_checknumber(IntPtr L, int i)
		{
			Lua l = Lua.FromIntPtr(L);
			return l.IsNumber(i) ? l.ToNumber(i) : throw ArgError(l, i, "number");
		}

		public static bool luaL_checkboolean(IntPtr L, int i)
		{
			Lua l = Lua.FromIntPtr(L);
			return l.IsBoolean(i) ? l.ToBoolean(i) : throw ArgError(l, i, "boolean");
		}

		public static long tolua_checkint64(IntPtr L, int i)
		{
			Lua l = Lua.FromIntPtr(L);
			return l.ToIntegerX(i) ?? throw ArgError(l, i, "int64");
		}

		public static int lua_gettop(IntPtr L) => Lua.FromIntPtr(L).GetTop();

		public static double lua_tonumber(IntPtr L, int i) => Lua.FromIntPtr(L).ToNumber(i);

		public static bool lua_toboolean(IntPtr L, int i) => Lua.FromIntPtr(L).ToBoolean(i);

		public static LuaTypes lua_type(IntPtr L, int i) => (LuaTypes)(int)Lua.FromIntPtr(L).Type(i);

		public static void lua_pushinteger(IntPtr L, long n) => Lua.FromIntPtr(L).PushInteger(n);

		/// <summary>
		/// This pushes a plain Lua integer, while ToLua pushes its own int64 value.
		/// </summary>
		public static void tolua_pushint64(IntPtr L, long n) => Lua.FromIntPtr(L).PushInteger(n);

		public static void lua_pushnumber(IntPtr L, double n) => Lua.FromIntPtr(L).PushNumber(n);

		public static void lua_pushboolean(IntPtr L, bool b) => Lua.FromIntPtr(L).PushBoolean(b);

		public static void lua_pushstring(IntPtr L, string s) => ToLua.Push(L, s);
	}
}
