// Stand-in for ToLua's DelegateFactory (outside code): C# delegates that call Lua functions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LuaInterface;

// The wraps name DelegateFactory without LuaInterface, so it stands in the global namespace.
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
