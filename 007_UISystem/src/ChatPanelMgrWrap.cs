/*
 * Exposes ChatPanelMgr to Lua with a constructor, five instance methods and three boolean
 * properties (isTape, isPlay, voiceIsSending). Each method callback takes the receiver plus
 * exactly one argument, checks the argument count, converts the second argument to the type the C#
 * method expects and then makes the call. None of the methods push results. Property getters push
 * the flag as a Lua boolean, and setters require a boolean. As in the other bindings, C#
 * exceptions are converted into Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class ChatPanelMgrWrap
{
	public static void Register(LuaState L)
	{
		// The base is plain object, so this class links to no other bound parent class.
		L.BeginClass(typeof(ChatPanelMgr), typeof(object), null);
		L.RegFunction("init", new LuaCSFunction(ChatPanelMgrWrap.init));
		L.RegFunction("closePanel", new LuaCSFunction(ChatPanelMgrWrap.closePanel));
		L.RegFunction("changeGuildChat", new LuaCSFunction(ChatPanelMgrWrap.changeGuildChat));
		L.RegFunction("guildDataInit", new LuaCSFunction(ChatPanelMgrWrap.guildDataInit));
		L.RegFunction("setLanguage", new LuaCSFunction(ChatPanelMgrWrap.setLanguage));
		L.RegFunction("New", new LuaCSFunction(ChatPanelMgrWrap._CreateChatPanelMgr));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each flag gets a getter and a setter, so Lua code can both read and change it.
		L.RegVar("isTape", new LuaCSFunction(ChatPanelMgrWrap.get_isTape), new LuaCSFunction(ChatPanelMgrWrap.set_isTape));
		L.RegVar("isPlay", new LuaCSFunction(ChatPanelMgrWrap.get_isPlay), new LuaCSFunction(ChatPanelMgrWrap.set_isPlay));
		L.RegVar("voiceIsSending", new LuaCSFunction(ChatPanelMgrWrap.get_voiceIsSending), new LuaCSFunction(ChatPanelMgrWrap.set_voiceIsSending));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateChatPanelMgr(IntPtr L)
	{
		int result;
		try
		{
			// Only a call with no arguments constructs; any arguments at all lead to the error
			// branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ChatPanelMgr o = new ChatPanelMgr();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// luaL_throw raises the Lua error directly.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ChatPanelMgr.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int init(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments: the receiver and the value handed to init.
			ToLua.CheckArgsCount(L, 2);
			ChatPanelMgr chatPanelMgr = (ChatPanelMgr)ToLua.CheckObject(L, 1, typeof(ChatPanelMgr));
			// ToVarObject does no type check, so whatever Lua value is at position 2 reaches init
			// as a plain object.
			object o = ToLua.ToVarObject(L, 2);
			chatPanelMgr.init(o);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int closePanel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ChatPanelMgr chatPanelMgr = (ChatPanelMgr)ToLua.CheckObject(L, 1, typeof(ChatPanelMgr));
			// CheckObject raises an error unless argument 2 is a GEvent.
			GEvent gEvent = (GEvent)ToLua.CheckObject(L, 2, typeof(GEvent));
			chatPanelMgr.closePanel(gEvent);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int changeGuildChat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ChatPanelMgr chatPanelMgr = (ChatPanelMgr)ToLua.CheckObject(L, 1, typeof(ChatPanelMgr));
			// The number is truncated to int before the call, so 1.9 becomes 1; a non-number
			// raises an error.
			int show = (int)LuaDLL.luaL_checknumber(L, 2);
			chatPanelMgr.changeGuildChat(show);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int guildDataInit(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as closePanel: receiver plus a required GEvent.
			ToLua.CheckArgsCount(L, 2);
			ChatPanelMgr chatPanelMgr = (ChatPanelMgr)ToLua.CheckObject(L, 1, typeof(ChatPanelMgr));
			GEvent gEvent = (GEvent)ToLua.CheckObject(L, 2, typeof(GEvent));
			chatPanelMgr.guildDataInit(gEvent);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setLanguage(IntPtr L)
	{
		int result;
		try
		{
			// setLanguage likewise requires a GEvent as its second argument.
			ToLua.CheckArgsCount(L, 2);
			ChatPanelMgr chatPanelMgr = (ChatPanelMgr)ToLua.CheckObject(L, 1, typeof(ChatPanelMgr));
			GEvent gevent = (GEvent)ToLua.CheckObject(L, 2, typeof(GEvent));
			chatPanelMgr.setLanguage(gevent);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isTape(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// No type check on the receiver: if it is nil, obj stays null and the catch gives the
			// nil-index message; otherwise the exception's own message is used.
			obj = ToLua.ToObject(L, 1);
			ChatPanelMgr chatPanelMgr = (ChatPanelMgr)obj;
			bool isTape = chatPanelMgr.isTape;
			// The C# bool becomes a Lua boolean.
			LuaDLL.lua_pushboolean(L, isTape);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isTape on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isPlay(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatPanelMgr chatPanelMgr = (ChatPanelMgr)obj;
			// Read directly from the instance; the getter does not change it.
			bool isPlay = chatPanelMgr.isPlay;
			LuaDLL.lua_pushboolean(L, isPlay);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isPlay on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_voiceIsSending(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatPanelMgr chatPanelMgr = (ChatPanelMgr)obj;
			// Same pattern as the other two flag getters.
			bool voiceIsSending = chatPanelMgr.voiceIsSending;
			LuaDLL.lua_pushboolean(L, voiceIsSending);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index voiceIsSending on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isTape(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatPanelMgr chatPanelMgr = (ChatPanelMgr)obj;
			// luaL_checkboolean requires a boolean at position 2; any other type raises an error
			// before the field is touched.
			bool isTape = LuaDLL.luaL_checkboolean(L, 2);
			chatPanelMgr.isTape = isTape;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isTape on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isPlay(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatPanelMgr chatPanelMgr = (ChatPanelMgr)obj;
			// The flag is written straight to the instance with no further checks.
			bool isPlay = LuaDLL.luaL_checkboolean(L, 2);
			chatPanelMgr.isPlay = isPlay;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isPlay on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_voiceIsSending(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatPanelMgr chatPanelMgr = (ChatPanelMgr)obj;
			// Same pattern as isTape and isPlay.
			bool voiceIsSending = LuaDLL.luaL_checkboolean(L, 2);
			chatPanelMgr.voiceIsSending = voiceIsSending;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index voiceIsSending on a nil value" : e.Message);
		}
		return result;
	}
}
