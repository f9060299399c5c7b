// Stand-in for ToLua's LuaInterface API (outside code), over KeraLua's Lua 5.4.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
	// Classes are Lua tables (global by full name) that serve as the metatable of their objects; objects are
	// userdata holding an int handle into this state's object table. A C# function returns -1 with a message
	// on top to signal an error; a Lua wrapper turns that into error(), so no longjmp crosses a C# frame.
	// A C# delegate handed to Lua is called like a function; print writes through Debug.Log.
	public class LuaState : IDisposable
	{
		const string Boot = @"
local gc, call, log = ...
local rawget, rawset, setmetatable, error, tostring, pairs, type = rawget, rawset, setmetatable, error, tostring, pairs, type
local gets, sets, bases = {}, {}, {}
local function check(ok, ...)
	if ok then return ... end
	error((...), 2)
end
local function wrap(f) return function(...) return check(f(...)) end end
local function class(C, get, set)
	gets[C], sets[C] = get, set
	C.__gc = gc
	C.__index = function(o, k)
		local c = C
		repeat
			local g = gets[c][k]
			if g then return g(o) end
			local v = rawget(c, k)
			if v ~= nil then return v end
			c = bases[c]
		until not c
	end
	C.__newindex = function(o, k, v)
		local c = C
		repeat
			local s = sets[c][k]
			if s then return s(o, v) end
			c = bases[c]
		until not c
		error('field or property ' .. tostring(k) .. ' does not exist or is read-only', 2)
	end
	setmetatable(C, {__index = C.__index, __newindex = C.__newindex})
end
local function link(C, B)
	bases[C] = B
	for k, v in pairs(B) do
		if rawget(C, k) == nil and type(k) == 'string' and k:sub(1, 2) == '__' then rawset(C, k, v) end
	end
end
function print(...)
	local t = table.pack(...)
	for i = 1, t.n do t[i] = tostring(t[i]) end
	log(table.concat(t, '\t'))
end
return wrap, class, link, setmetatable({}, {__mode = 'v'}), {__gc = gc}, {__gc = gc, __call = wrap(call)}";

		static readonly ConcurrentDictionary<IntPtr, LuaState> states = new ConcurrentDictionary<IntPtr, LuaState>();
		internal readonly Lua lua = new Lua(true);
		readonly List<Delegate> alive = new List<Delegate>();
		readonly List<object> objects = new List<object>();
		readonly Stack<int> freeHandles = new Stack<int>();
		readonly Dictionary<object, int> handles = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
		readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
		readonly Dictionary<Type, Type> baseOf = new Dictionary<Type, Type>();
		readonly int wrapRef, classRef, linkRef, cacheRef, plainRef, delegateRef;
		Type current;
		int classIdx;
		bool closed;

		public LuaState()
		{
			lua.Encoding = Encoding.UTF8;
			states[lua.Handle] = this;
			KeraLua.LuaFunction gc = L => { if (!closed) Free(Lua.FromIntPtr(L)); return 0; };
			KeraLua.LuaFunction call = L => Invoke(CallDelegate, L);
			KeraLua.LuaFunction log = L => { UnityEngine.Debug.Log(Lua.FromIntPtr(L).ToString(1, false)); return 0; };
			alive.AddRange(new[] { gc, call, log });
			// No module loader or search path is added here, unlike ToLua, which sets up its own
			// file loader, so require sees only the default package paths of the Lua library.
			lua.LoadString(Boot, "=tolua");
			lua.PushCFunction(gc);
			lua.PushCFunction(call);
			lua.PushCFunction(log);
			Run(3, 6);
			delegateRef = lua.Ref(LuaRegistry.Index);
			plainRef = lua.Ref(LuaRegistry.Index);
			cacheRef = lua.Ref(LuaRegistry.Index);
			linkRef = lua.Ref(LuaRegistry.Index);
			classRef = lua.Ref(LuaRegistry.Index);
			wrapRef = lua.Ref(LuaRegistry.Index);
		}

		internal static LuaState Get(Lua l) => states[l.MainThread.Handle];

		public void BeginClass(Type t, Type baseType, string name = null)
		{
			current = t;
			baseOf[t] = baseType;
			string[] path = (name ?? t.FullName.Replace('+', '.')).Split('.');
			lua.PushGlobalTable();
			foreach (string p in path)
			{
				lua.PushString(p);
				if (lua.RawGet(-2) != LuaType.Table)
				{
					lua.Pop(1);
					lua.NewTable();
					lua.PushString(p);
					lua.PushCopy(-2);
					lua.RawSet(-4);
				}
				lua.Remove(-2);
			}
			classIdx = lua.GetTop();
			lua.NewTable();
			lua.NewTable();
		}

		public void RegFunction(string name, LuaCSFunction func)
		{
			PushFunction(func);
			lua.SetField(classIdx, name);
		}

		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
		{
			if (get != null)
			{
				PushFunction(get);
				lua.SetField(classIdx + 1, name);
			}
			if (set != null)
			{
				PushFunction(set);
				lua.SetField(classIdx + 2, name);
			}
		}

		public void EndClass()
		{
			lua.RawGetInteger(LuaRegistry.Index, classRef);
			for (int i = 0; i < 3; i++) lua.PushCopy(classIdx + i);
			Run(3, 0);
			lua.SetTop(classIdx);
			classes[current] = lua.Ref(LuaRegistry.Index);
		}

		// Links every registered class to its nearest registered base (which passes on its metamethods),
		// bases first, whatever the order of registration.
		public void Start()
		{
			foreach (KeyValuePair<Type, Type> c in baseOf.OrderBy(c => Depth(c.Key)))
			{
				for (Type b = c.Value; b != null; b = b.BaseType)
				{
					if (!classes.TryGetValue(b, out int baseRef)) continue;
					lua.RawGetInteger(LuaRegistry.Index, linkRef);
					lua.RawGetInteger(LuaRegistry.Index, classes[c.Key]);
					lua.RawGetInteger(LuaRegistry.Index, baseRef);
					Run(2, 0);
					break;
				}
			}
		}

		void Run(int args, int results)
		{
			if (lua.PCall(args, results, 0) != LuaStatus.OK) throw new LuaException(lua.ToString(-1, false));
		}

		static int Depth(Type t) => t == null ? 0 : 1 + Depth(t.BaseType);

		public void DoString(string chunk, string chunkName = "LuaState.DoString")
		{
			int top = lua.GetTop();
			try
			{
				if (lua.LoadString(chunk, chunkName) != LuaStatus.OK || lua.PCall(0, 0, 0) != LuaStatus.OK)
					throw new LuaException(lua.ToString(-1, false));
			}
			finally { lua.SetTop(top); }
		}

		/// <summary>
		/// Only a global of that name is read: unlike ToLua, a dotted path is not followed into
		/// nested tables and a miss is not logged.
		/// </summary>
		public LuaTable GetTable(string name) => lua.GetGlobal(name) == LuaType.Table ? new LuaTable(this, lua.Ref(LuaRegistry.Index)) : PopNull<LuaTable>();

		/// <summary>
		/// As in GetTable, no dotted path is followed and no miss is logged; ToLua also hands back
		/// the LuaFunction it cached for a name, where each call here makes a new one.
		/// </summary>
		public LuaFunction GetFunction(string name) => lua.GetGlobal(name) == LuaType.Function ? new LuaFunction(this, lua.Ref(LuaRegistry.Index)) : PopNull<LuaFunction>();

		T PopNull<T>() where T : class
		{
			lua.Pop(1);
			return null;
		}

		public void Dispose()
		{
			if (closed) return;
			closed = true;
			IntPtr handle = lua.Handle;
			lua.Close();
			states.TryRemove(handle, out _);
		}

		internal void PushFunction(LuaCSFunction f)
		{
			KeraLua.LuaFunction t = L => Invoke(f, L);
			alive.Add(t);
			lua.RawGetInteger(LuaRegistry.Index, wrapRef);
			lua.PushCFunction(t);
			Run(1, 1);
		}

		static int Invoke(LuaCSFunction f, IntPtr L)
		{
			int n;
			try { n = f(L); }
			catch (Exception e) { n = LuaDLL.toluaL_exception(L, e); }
			Lua l = Lua.FromIntPtr(L);
			l.PushBoolean(n >= 0);
			l.Insert(n >= 0 ? -n - 1 : -2);
			return n >= 0 ? n + 1 : 2;
		}

		internal void PushObject(Lua l, object o)
		{
			l.RawGetInteger(LuaRegistry.Index, cacheRef);
			if (handles.TryGetValue(o, out int h))
			{
				if (l.RawGetInteger(-1, h) == LuaType.UserData)
				{
					l.Remove(-2);
					return;
				}
				l.Pop(1);
			}
			h = freeHandles.Count > 0 ? freeHandles.Pop() : objects.Count;
			if (h == objects.Count) objects.Add(null);
			objects[h] = o;
			handles[o] = h;
			Marshal.WriteInt32(l.NewUserData(sizeof(int)), h);
			l.RawGetInteger(LuaRegistry.Index, ClassOf(o.GetType()));
			l.SetMetaTable(-2);
			l.PushCopy(-1);
			l.RawSetInteger(-3, h);
			l.Remove(-2);
		}

		int ClassOf(Type t)
		{
			bool isDelegate = typeof(Delegate).IsAssignableFrom(t);
			for (; t != null; t = t.BaseType)
				if (classes.TryGetValue(t, out int r)) return r;
			return isDelegate ? delegateRef : plainRef;
		}

		// d(...): the Lua arguments after the delegate become its parameters (a params array takes the rest).
		static int CallDelegate(IntPtr L)
		{
			Lua l = Lua.FromIntPtr(L);
			Delegate d = (Delegate)Get(l).ToObject(l, 1);
			MethodInfo invoke = d.GetType().GetMethod("Invoke");
			ParameterInfo[] ps = invoke.GetParameters();
			int n = l.GetTop() - 1;
			object[] args = new object[ps.Length];
			for (int k = 0; k < ps.Length; k++)
			{
				Type t = ps[k].ParameterType;
				if (k == ps.Length - 1 && t.IsArray && ps[k].IsDefined(typeof(ParamArrayAttribute), false))
				{
					Array rest = Array.CreateInstance(t.GetElementType(), Math.Max(0, n - k));
					for (int j = 0; j < rest.Length; j++) rest.SetValue(To(ToLua.ToVar(l, k + j + 2), t.GetElementType()), j);
					args[k] = rest;
				}
				else args[k] = To(ToLua.ToVar(l, k + 2), t);
			}
			object result;
			try { result = d.DynamicInvoke(args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
			if (invoke.ReturnType == typeof(void)) return 0;
			ToLua.Push(l, result);
			return 1;
		}

		static object To(object v, Type t) =>
			v == null || t.IsInstanceOfType(v) ? v : t.IsEnum ? Enum.ToObject(t, v) : Convert.ChangeType(v, Nullable.GetUnderlyingType(t) ?? t);

		internal object ToObject(Lua l, int i)
		{
			int h = Handle(l, i);
			return h >= 0 ? objects[h] : null;
		}

		int Handle(Lua l, int i)
		{
			if (l.Type(i) != LuaType.UserData || l.RawLen(i) != sizeof(int)) return -1;
			int h = Marshal.ReadInt32(l.ToUserData(i));
			return h < objects.Count && objects[h] != null ? h : -1;
		}

		void Free(Lua l)
		{
			int h = Handle(l, 1);
			if (h < 0) return;
			object o = objects[h];
			objects[h] = null;
			freeHandles.Push(h);
			if (handles.TryGetValue(o, out int cur) && cur == h) handles.Remove(o);
		}
	}
}
