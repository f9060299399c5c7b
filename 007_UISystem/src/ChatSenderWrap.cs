/*
 * Exposes ChatSender to Lua with a constructor and two send functions. The send callbacks call
 * static C# methods, so no receiver is on the stack and Lua calls them with a dot, as in
 * ChatSender.sendChatMsg(data). Errors become Lua errors as in the other bindings.
 */
using System;
using LuaInterface;

public class ChatSenderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ChatSender), typeof(object), null);
		L.RegFunction("sendChatMsg", new LuaCSFunction(ChatSenderWrap.sendChatMsg));
		L.RegFunction("sendChatVoice", new LuaCSFunction(ChatSenderWrap.sendChatVoice));
		L.RegFunction("New", new LuaCSFunction(ChatSenderWrap._CreateChatSender));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateChatSender(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ChatSender o = new ChatSender();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ChatSender.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sendChatMsg(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Any ChatItemRowDataBase is accepted, including ChatItemRowStringData, which is
			// registered as its subclass.
			ChatItemRowDataBase chatData = (ChatItemRowDataBase)ToLua.CheckObject(L, 1, typeof(ChatItemRowDataBase));
			ChatSender.sendChatMsg(chatData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sendChatVoice(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Argument 1 is read as a 64-bit integer.
			long len = LuaDLL.tolua_checkint64(L, 1);
			// Argument 2 has to pass CheckObject as a ChatData.ChatType. The boxed value is
			// unboxed to int and then cast back to the enum.
			ChatData.ChatType chatType = (ChatData.ChatType)((int)ToLua.CheckObject(L, 2, typeof(ChatData.ChatType)));
			ChatSender.sendChatVoice(len, chatType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
