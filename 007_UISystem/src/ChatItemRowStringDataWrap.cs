/*
 * Exposes ChatItemRowStringData to Lua as a subclass of ChatItemRowDataBase, with four instance
 * methods, a constructor and three read/write properties. Register binds each Lua-visible name to
 * a static callback in this class. Each callback reads its arguments from the Lua stack, checks
 * the count and types, calls the matching C# member, pushes any results and returns how many
 * values it pushed. Any C# exception is caught and handed to toluaL_exception, which reports it as
 * a Lua error instead of letting it unwind through the native call.
 */
using System;
using LuaInterface;

public class ChatItemRowStringDataWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table and EndClass closes it, so every RegFunction and RegVar
		// has to sit between the two; passing ChatItemRowDataBase as the base links this class's
		// Lua metatable to the base class's bindings.
		L.BeginClass(typeof(ChatItemRowStringData), typeof(ChatItemRowDataBase), null);
		L.RegFunction("initItem", new LuaCSFunction(ChatItemRowStringDataWrap.initItem));
		L.RegFunction("BreakStr", new LuaCSFunction(ChatItemRowStringDataWrap.BreakStr));
		L.RegFunction("BreakRowStr", new LuaCSFunction(ChatItemRowStringDataWrap.BreakRowStr));
		L.RegFunction("release", new LuaCSFunction(ChatItemRowStringDataWrap.release));
		// Lua code creates instances through the name "New", which maps to the constructor
		// callback below.
		L.RegFunction("New", new LuaCSFunction(ChatItemRowStringDataWrap._CreateChatItemRowStringData));
		// tostring() on the object in Lua goes through ToLua's shared op_ToString handler.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter: reading obj.itemHeight in Lua runs get_itemHeight,
		// and assigning to it runs set_itemHeight.
		L.RegVar("itemHeight", new LuaCSFunction(ChatItemRowStringDataWrap.get_itemHeight), new LuaCSFunction(ChatItemRowStringDataWrap.set_itemHeight));
		L.RegVar("chatItemList", new LuaCSFunction(ChatItemRowStringDataWrap.get_chatItemList), new LuaCSFunction(ChatItemRowStringDataWrap.set_chatItemList));
		L.RegVar("content", new LuaCSFunction(ChatItemRowStringDataWrap.get_content), new LuaCSFunction(ChatItemRowStringDataWrap.set_content));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateChatItemRowStringData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments, so only New() with no arguments builds an
			// object; New(5) sees 1 and raises an error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ChatItemRowStringData o = new ChatItemRowStringData();
				ToLua.PushObject(L, o);
				// One value, the new object, was pushed.
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message rather than returning a value
				// count.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ChatItemRowStringData.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int initItem(IntPtr L)
	{
		int result;
		try
		{
			// Argument 1 is the receiver, so a colon call obj:initItem() supplies exactly one
			// argument.
			ToLua.CheckArgsCount(L, 1);
			ChatItemRowStringData chatItemRowStringData = (ChatItemRowStringData)ToLua.CheckObject(L, 1, typeof(ChatItemRowStringData));
			chatItemRowStringData.initItem();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BreakStr(IntPtr L)
	{
		int result;
		try
		{
			// Three arguments: the receiver, then two strings.
			ToLua.CheckArgsCount(L, 3);
			ChatItemRowStringData chatItemRowStringData = (ChatItemRowStringData)ToLua.CheckObject(L, 1, typeof(ChatItemRowStringData));
			string text = ToLua.CheckString(L, 2);
			string text2 = ToLua.CheckString(L, 3);
			// text2 is passed by ref, so BreakStr can replace it; the return value and the
			// possibly updated text2 are both pushed, so Lua gets two results, as in local a, b =
			// obj:BreakStr(x, y).
			string s = chatItemRowStringData.BreakStr(text, ref text2);
			LuaDLL.lua_pushstring(L, s);
			LuaDLL.lua_pushstring(L, text2);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BreakRowStr(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ChatItemRowStringData chatItemRowStringData = (ChatItemRowStringData)ToLua.CheckObject(L, 1, typeof(ChatItemRowStringData));
			string content = ToLua.CheckString(L, 2);
			// Nothing is pushed back, so Lua sees no return value.
			chatItemRowStringData.BreakRowStr(content);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int release(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ChatItemRowStringData chatItemRowStringData = (ChatItemRowStringData)ToLua.CheckObject(L, 1, typeof(ChatItemRowStringData));
			chatItemRowStringData.release();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemHeight(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell a nil receiver from other
		// failures.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A nil receiver leaves obj null, the member access
			// throws, and the catch reports "attempt to index ... on a nil value". A receiver of
			// the wrong type fails the cast, and its exception message is passed on.
			obj = ToLua.ToObject(L, 1);
			ChatItemRowStringData chatItemRowStringData = (ChatItemRowStringData)obj;
			int itemHeight = chatItemRowStringData.itemHeight;
			LuaDLL.lua_pushinteger(L, itemHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index itemHeight on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chatItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatItemRowStringData chatItemRowStringData = (ChatItemRowStringData)obj;
			// The list is pushed as a C# object; Lua receives no copy of its items.
			ToLua.PushObject(L, chatItemRowStringData.chatItemList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index chatItemList on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_content(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatItemRowStringData chatItemRowStringData = (ChatItemRowStringData)obj;
			LuaDLL.lua_pushstring(L, chatItemRowStringData.content);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index content on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatItemRowStringData chatItemRowStringData = (ChatItemRowStringData)obj;
			// luaL_checknumber raises an error for a non-number and returns a double; the int cast
			// drops the fraction, so 12.7 becomes 12.
			int itemHeight = (int)LuaDLL.luaL_checknumber(L, 2);
			chatItemRowStringData.itemHeight = itemHeight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index itemHeight on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chatItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatItemRowStringData chatItemRowStringData = (ChatItemRowStringData)obj;
			// Argument 2 has to be a List<ChatItemPartDataBase> object, or CheckObject raises an
			// error.
			System.Collections.Generic.List<ChatItemPartDataBase> chatItemList = (System.Collections.Generic.List<ChatItemPartDataBase>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ChatItemPartDataBase>));
			chatItemRowStringData.chatItemList = chatItemList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index chatItemList on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_content(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatItemRowStringData chatItemRowStringData = (ChatItemRowStringData)obj;
			// The value is stored as given; unlike BreakRowStr, this setter does no processing of
			// its own.
			string content = ToLua.CheckString(L, 2);
			chatItemRowStringData.content = content;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index content on a nil value" : e.Message);
		}
		return result;
	}
}
