// Stand-in for ToLua's LuaInterface API (outside code), over KeraLua's Lua 5.4: overload checks.
using System;
using KeraLua;

namespace LuaInterface
{
	public static class TypeChecker
	{
		public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
		{
			Lua l = Lua.FromIntPtr(L);
			for (int k = 0; k < types.Length; k++)
				if (!Fits(l, begin + k, types[k])) return false;
			return true;
		}

		static bool Fits(Lua l, int i, Type t)
		{
			switch (l.Type(i))
			{
				case LuaType.None: return false;
				case LuaType.Nil: return !t.IsValueType;
				case LuaType.Number: return t == typeof(object) || t.IsEnum || t.IsPrimitive && t != typeof(bool);
				case LuaType.String: return t == typeof(object) || t == typeof(string);
				case LuaType.Boolean: return t == typeof(object) || t == typeof(bool);
				case LuaType.Table: return t == typeof(object) || t == typeof(LuaTable);
				case LuaType.Function: return t == typeof(object) || t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
				case LuaType.UserData: return t.IsInstanceOfType(LuaState.Get(l).ToObject(l, i));
				default: return t == typeof(object);
			}
		}
	}
}
