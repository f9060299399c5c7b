// Stand-in for ToLua's LuaInterface API (outside code), over KeraLua's Lua 5.4: Lua values kept in the registry.
using System;
using KeraLua;

namespace LuaInterface
{
	public abstract class LuaBaseRef
	{
		internal readonly LuaState state;
		readonly int reference;

		internal LuaBaseRef(LuaState state, int reference)
		{
			this.state = state;
			this.reference = reference;
		}

		internal void Push(Lua l) => l.RawGetInteger(LuaRegistry.Index, reference);
	}

	public class LuaTable : LuaBaseRef
	{
		internal LuaTable(LuaState state, int reference) : base(state, reference) { }

		// Raw access: a plain table's fields, with no metamethod that could raise outside a protected call.
		public object this[string key]
		{
			get
			{
				Lua l = state.lua;
				Push(l);
				l.PushString(key);
				l.RawGet(-2);
				object v = ToLua.ToVar(l, -1);
				l.Pop(2);
				return v;
			}
			set
			{
				Lua l = state.lua;
				Push(l);
				l.PushString(key);
				ToLua.Push(l, value);
				l.RawSet(-3);
				l.Pop(1);
			}
		}
	}

	public class LuaFunction : LuaBaseRef
	{
		internal LuaFunction(LuaState state, int reference) : base(state, reference) { }

		public void Call(params object[] args)
		{
			Lua l = state.lua;
			int top = l.GetTop();
			args = args ?? new object[0];
			l.CheckStack(args.Length + 1);
			Push(l);
			foreach (object a in args) ToLua.Push(l, a);
			LuaStatus status = l.PCall(args.Length, 0, 0);
			string error = status == LuaStatus.OK ? null : l.ToString(-1, false) ?? status.ToString();
			l.SetTop(top);
			if (error != null) throw new LuaException(error);
		}
	}
}
