// Stand-in for ToLua's LuaInterface API (outside code), over KeraLua's Lua 5.4.
using System;
using KeraLua;

namespace LuaInterface
{
	// Checks throw LuaException; the wraps' catch turns it into a Lua error through LuaDLL.toluaL_exception.
	public static class ToLua
	{
		public static object ToObject(IntPtr L, int i)
		{
			Lua l = Lua.FromIntPtr(L);
			return LuaState.Get(l).ToObject(l, i);
		}

		public static object ToVarObject(IntPtr L, int i) => ToVar(Lua.FromIntPtr(L), i);

		public static string ToString(IntPtr L, int i) => Lua.FromIntPtr(L).ToString(i, false);

		public static LuaFunction ToLuaFunction(IntPtr L, int i)
		{
			Lua l = Lua.FromIntPtr(L);
			return l.Type(i) == LuaType.Function ? (LuaFunction)ToVar(l, i) : null;
		}

		public static object CheckObject(IntPtr L, int i, Type t)
		{
			Lua l = Lua.FromIntPtr(L);
			switch (l.Type(i))
			{
				case LuaType.None:
				case LuaType.Nil:
					return null;
				case LuaType.Number when t.IsEnum:
					return Enum.ToObject(t, l.ToInteger(i));
				case LuaType.UserData:
					object o = LuaState.Get(l).ToObject(l, i);
					if (t.IsInstanceOfType(o)) return o;
					break;
			}
			throw LuaDLL.ArgError(l, i, t.Name);
		}

		public static UnityEngine.Object CheckUnityObject(IntPtr L, int i, Type t) => (UnityEngine.Object)CheckObject(L, i, t);

		public static string CheckString(IntPtr L, int i) => (string)Check(L, i, LuaType.String, "string");

		public static byte[] CheckByteBuffer(IntPtr L, int i)
		{
			Lua l = Lua.FromIntPtr(L);
			return l.IsNil(i) ? null : l.IsString(i) ? l.ToBuffer(i, false) : throw LuaDLL.ArgError(l, i, "string");
		}

		public static LuaTable CheckLuaTable(IntPtr L, int i) => (LuaTable)Check(L, i, LuaType.Table, "table");

		public static LuaFunction CheckLuaFunction(IntPtr L, int i) => (LuaFunction)Check(L, i, LuaType.Function, "function");

		public static string[] CheckStringArray(IntPtr L, int i) => CheckArray(L, i, (l, k) => l.IsString(k) ? l.ToString(k, false) : throw LuaDLL.ArgError(l, k, "string"));

		public static T[] CheckNumberArray<T>(IntPtr L, int i) => CheckArray(L, i, (l, k) =>
		{
			double d = l.IsNumber(k) ? l.ToNumber(k) : throw LuaDLL.ArgError(l, k, "number");
			return (T)Convert.ChangeType(typeof(T) == typeof(float) || typeof(T) == typeof(double) ? d : Math.Truncate(d), typeof(T));
		});

		static object Check(IntPtr L, int i, LuaType type, string name)
		{
			Lua l = Lua.FromIntPtr(L);
			LuaType actual = l.Type(i);
			if (type == LuaType.String && actual == LuaType.Number) return l.ToString(i, false);
			if (actual == type || actual <= LuaType.Nil) return ToVar(l, i);
			throw LuaDLL.ArgError(l, i, name);
		}

		// A Lua table (or nil) read element by element; each element is read from the top of the stack.
		static T[] CheckArray<T>(IntPtr L, int i, Func<Lua, int, T> element)
		{
			Lua l = Lua.FromIntPtr(L);
			if (l.IsNoneOrNil(i)) return null;
			if (!l.IsTable(i)) throw LuaDLL.ArgError(l, i, typeof(T).Name + "[]");
			T[] a = new T[l.RawLen(i)];
			for (int k = 0; k < a.Length; k++)
			{
				l.RawGetInteger(i, k + 1);
				a[k] = element(l, l.GetTop());
				l.Pop(1);
			}
			return a;
		}

		public static void CheckArgsCount(IntPtr L, int count)
		{
			int n = LuaDLL.lua_gettop(L);
			if (n != count) throw new LuaException("no overload for method takes '" + n + "' arguments");
		}

		public static void PushObject(IntPtr L, object o)
		{
			Lua l = Lua.FromIntPtr(L);
			if (o == null) l.PushNil();
			else LuaState.Get(l).PushObject(l, o);
		}

		public static void Push(IntPtr L, object o) => Push(Lua.FromIntPtr(L), o);

		public static int op_ToString(IntPtr L)
		{
			Push(L, ToObject(L, 1)?.ToString() ?? "null");
			return 1;
		}

		// Strings, numbers, bools and enums go as Lua values, byte[] as a Lua string, an object[] (a pack
		// of arguments that Lua hands back to C#) as an object userdata, other arrays as a new Lua table
		// (1-based), Lua references as themselves, everything else as an object userdata.
		internal static void Push(Lua l, object o)
		{
			switch (o)
			{
				case null: l.PushNil(); break;
				case string s: l.PushString(s); break;
				case bool b: l.PushBoolean(b); break;
				case byte[] bytes: l.PushBuffer(bytes); break;
				// Enums go as plain integers here; ToLua pushes them as userdata of their enum
				// type.
				case Enum _: l.PushInteger(Convert.ToInt64(o)); break;
				case float _:
				case double _:
				case decimal _: l.PushNumber(Convert.ToDouble(o)); break;
				case IConvertible _ when o.GetType().IsPrimitive: l.PushInteger(Convert.ToInt64(o)); break;
				case LuaBaseRef r: r.Push(l); break;
				case object[] pack: LuaState.Get(l).PushObject(l, pack); break;
				// Arrays are copied into a new Lua table here; ToLua pushes an array as userdata,
				// so there Lua reads and writes the C# array itself.
				case Array a:
					l.CreateTable(a.Length, 0);
					for (int k = 0; k < a.Length; k++)
					{
						Push(l, a.GetValue(k));
						l.RawSetInteger(-2, k + 1);
					}
					break;
				// Unity structs such as Vector3 end here as object userdata, where ToLua pushes
				// them as Lua tables.
				default: LuaState.Get(l).PushObject(l, o); break;
			}
		}

		internal static object ToVar(Lua l, int i)
		{
			switch (l.Type(i))
			{
				case LuaType.Boolean: return l.ToBoolean(i);
				case LuaType.Number: return l.IsInteger(i) ? (object)l.ToInteger(i) : l.ToNumber(i);
				case LuaType.String: return l.ToString(i, false);
				// Each table becomes a LuaTable; ToLua first turns tables holding its value types,
				// such as Vector3, back into those structs.
				case LuaType.Table: return new LuaTable(LuaState.Get(l), Ref(l, i));
				case LuaType.Function: return new LuaFunction(LuaState.Get(l), Ref(l, i));
				case LuaType.UserData: return LuaState.Get(l).ToObject(l, i);
				default: return null;
			}
		}

		static int Ref(Lua l, int i)
		{
			l.PushCopy(i);
			return l.Ref(LuaRegistry.Index);
		}
	}
}
