// Stand-in for ToLua's LuaInterface API (outside code), over KeraLua's Lua 5.4: overload checks and Lua delegates.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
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

	public static class DelegateFactory
	{
		// A delegate of type t (returning void) that calls func with its arguments, after self when given.
		public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self = null)
		{
			var invoke = t.GetMethod("Invoke");
			if (invoke.ReturnType != typeof(void)) throw new LuaException("no Lua delegate for " + t.Name + ": it returns a value");
			ParameterExpression[] ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
			var args = new List<Expression>();
			if (self != null) args.Add(Expression.Constant(self, typeof(object)));
			args.AddRange(ps.Select(p => Expression.Convert(p, typeof(object))));
			var call = Expression.Call(Expression.Constant(func), typeof(LuaFunction).GetMethod("Call"), Expression.NewArrayInit(typeof(object), args));
			return Expression.Lambda(t, call, ps).Compile();
		}
	}
}
