/*
 * Exposes EmailItemData to Lua with object as its base type. It binds a no-argument constructor,
 * the release and getMailSucceed methods, and eleven fields that Lua can both read and assign.
 * Each getter takes the instance from stack slot 1, pushes the field's value with the push call
 * that matches its C# type and returns 1. Each setter takes the instance from slot 1 and the new
 * value from slot 2, assigns it and returns 0. The method wrappers check the argument count first,
 * but the field accessors do not and depend on the cast or member access to fail. Each failure
 * becomes a Lua error, with a message for a nil instance when slot 1 held nothing.
 */
using System;
using LuaInterface;

public class EmailItemDataWrap
{
	public static void Register(LuaState L)
	{
		// Every RegVar below pairs a getter with a setter, so all eleven fields are writable from
		// Lua, unlike the read-only fields registered for EmailData.
		L.BeginClass(typeof(EmailItemData), typeof(object));
		L.RegFunction("release", new LuaCSFunction(EmailItemDataWrap.release));
		L.RegFunction("getMailSucceed", new LuaCSFunction(EmailItemDataWrap.getMailSucceed));
		L.RegFunction("New", new LuaCSFunction(EmailItemDataWrap._CreateEmailItemData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("mailId", new LuaCSFunction(EmailItemDataWrap.get_mailId), new LuaCSFunction(EmailItemDataWrap.set_mailId));
		L.RegVar("isRead", new LuaCSFunction(EmailItemDataWrap.get_isRead), new LuaCSFunction(EmailItemDataWrap.set_isRead));
		L.RegVar("isReceive", new LuaCSFunction(EmailItemDataWrap.get_isReceive), new LuaCSFunction(EmailItemDataWrap.set_isReceive));
		L.RegVar("sendTime", new LuaCSFunction(EmailItemDataWrap.get_sendTime), new LuaCSFunction(EmailItemDataWrap.set_sendTime));
		L.RegVar("days", new LuaCSFunction(EmailItemDataWrap.get_days), new LuaCSFunction(EmailItemDataWrap.set_days));
		L.RegVar("Seconds", new LuaCSFunction(EmailItemDataWrap.get_Seconds), new LuaCSFunction(EmailItemDataWrap.set_Seconds));
		L.RegVar("mailTitle", new LuaCSFunction(EmailItemDataWrap.get_mailTitle), new LuaCSFunction(EmailItemDataWrap.set_mailTitle));
		L.RegVar("mailBody", new LuaCSFunction(EmailItemDataWrap.get_mailBody), new LuaCSFunction(EmailItemDataWrap.set_mailBody));
		L.RegVar("strSendTime", new LuaCSFunction(EmailItemDataWrap.get_strSendTime), new LuaCSFunction(EmailItemDataWrap.set_strSendTime));
		L.RegVar("attachProp", new LuaCSFunction(EmailItemDataWrap.get_attachProp), new LuaCSFunction(EmailItemDataWrap.set_attachProp));
		L.RegVar("attachCount", new LuaCSFunction(EmailItemDataWrap.get_attachCount), new LuaCSFunction(EmailItemDataWrap.set_attachCount));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateEmailItemData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Any argument to New is rejected. Build an item with EmailItemData.New() and then
			// assign its fields one at a time.
			if (num == 0)
			{
				EmailItemData o = new EmailItemData();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EmailItemData.New");
			}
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
			// release takes only the instance, so a call with extra arguments is refused by
			// CheckArgsCount before the method runs.
			ToLua.CheckArgsCount(L, 1);
			EmailItemData emailItemData = (EmailItemData)ToLua.CheckObject(L, 1, typeof(EmailItemData));
			emailItemData.release();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getMailSucceed(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as release: one slot, the instance, and no values returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			EmailItemData emailItemData = (EmailItemData)ToLua.CheckObject(L, 1, typeof(EmailItemData));
			emailItemData.getMailSucceed();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mailId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Field getters skip CheckArgsCount and read only slot 1.
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// mailId is a long, so it is pushed with tolua_pushint64 as a 64-bit value rather than
			// through lua_pushinteger, which the int fields use.
			long num = emailItemData.mailId;
			LuaDLL.tolua_pushint64(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			// obj stays null when slot 1 held nil or ToObject itself threw. In the nil case the
			// cast of null succeeds, the field read throws, and this branch reports it as an
			// indexing error on nil.
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index mailId on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isRead(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// The bool field goes to Lua as a real boolean, so Lua tests on it see true or false
			// rather than 1 or 0.
			bool b = emailItemData.isRead;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index isRead on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isReceive(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			bool b = emailItemData.isReceive;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index isReceive on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sendTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// sendTime is an int and is pushed as a Lua integer. The formatted text for display is
			// kept separately in strSendTime, which has its own accessors.
			int i = emailItemData.sendTime;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index sendTime on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_days(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			int i = emailItemData.days;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index days on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Seconds(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// Seconds is the only field registered with a capitalised name, so Lua must use that
			// exact spelling.
			int i = emailItemData.Seconds;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Seconds on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mailTitle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// Strings are pushed with lua_pushstring. mailTitle, mailBody and strSendTime all
			// follow this pattern.
			string s = emailItemData.mailTitle;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index mailTitle on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mailBody(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			string s = emailItemData.mailBody;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index mailBody on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_strSendTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			string s = emailItemData.strSendTime;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index strSendTime on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attachProp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// The List<int> is pushed with PushObject as a C# object, not built into a Lua table,
			// so Lua code works with the list through its wrapped members.
			System.Collections.Generic.List<int> attachProp = emailItemData.attachProp;
			ToLua.PushObject(L, attachProp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index attachProp on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attachCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// attachCount is handled like attachProp. The two are separate lists, and nothing in
			// these accessors keeps their lengths in step.
			System.Collections.Generic.List<int> attachCount = emailItemData.attachCount;
			ToLua.PushObject(L, attachCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index attachCount on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mailId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// The new id is read with tolua_checkint64, the counterpart of the getter's
			// tolua_pushint64.
			long mailId = LuaDLL.tolua_checkint64(L, 2);
			emailItemData.mailId = mailId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index mailId on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isRead(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// luaL_checkboolean reads slot 2 as the new flag, and the catch below reports any
			// error it raises.
			bool isRead = LuaDLL.luaL_checkboolean(L, 2);
			emailItemData.isRead = isRead;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index isRead on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isReceive(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// isReceive is set the same way as isRead. The two flags are independent, and setting
			// one does not change the other.
			bool isReceive = LuaDLL.luaL_checkboolean(L, 2);
			emailItemData.isReceive = isReceive;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index isReceive on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sendTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// The Lua number is cast to int, which drops the fraction toward zero: assigning 3.7
			// stores 3, and assigning -2.5 stores -2.
			int sendTime = (int)LuaDLL.luaL_checknumber(L, 2);
			emailItemData.sendTime = sendTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index sendTime on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_days(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// days goes through the same cast, so 1.9 becomes 1.
			int days = (int)LuaDLL.luaL_checknumber(L, 2);
			emailItemData.days = days;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index days on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Seconds(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// Seconds also truncates on assignment, so a value from Lua such as 59.99 is stored as
			// 59.
			int seconds = (int)LuaDLL.luaL_checknumber(L, 2);
			emailItemData.Seconds = seconds;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Seconds on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mailTitle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// The title comes from slot 2 through CheckString. The instance in slot 1 gets no type
			// check before the assignment, so a wrong object fails at the cast.
			string mailTitle = ToLua.CheckString(L, 2);
			emailItemData.mailTitle = mailTitle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index mailTitle on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mailBody(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// mailBody is set the same way as mailTitle.
			string mailBody = ToLua.CheckString(L, 2);
			emailItemData.mailBody = mailBody;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index mailBody on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_strSendTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			string strSendTime = ToLua.CheckString(L, 2);
			emailItemData.strSendTime = strSendTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index strSendTime on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attachProp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// CheckObject expects a List<int> in slot 2 and raises an error for other types. The
			// object it returns becomes the field value.
			System.Collections.Generic.List<int> attachProp = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			emailItemData.attachProp = attachProp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index attachProp on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attachCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EmailItemData emailItemData = (EmailItemData)obj;
			// Same as attachProp: the List<int> taken from slot 2 is stored directly as
			// attachCount.
			System.Collections.Generic.List<int> attachCount = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			emailItemData.attachCount = attachCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index attachCount on a nil value" : e.Message);
		}
		return result;
	}
}
