/*
 * Exposes EmailData to Lua. Register declares the class with LuaEventListener as its base type,
 * then binds a constructor, eight methods and six read-only fields to the static callbacks below.
 * Each callback reads its arguments from the Lua stack, calls the C# member, pushes any result and
 * returns how many values it left for Lua. For method calls, stack slot 1 holds the EmailData
 * instance. Exceptions inside a callback are caught and passed to toluaL_exception, so they reach
 * the Lua caller as errors.
 */
using System;
using LuaInterface;
using com.star.light.proto.player;

public class EmailDataWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table that the RegFunction and RegVar calls fill, and
		// EndClass closes it, so every registration has to sit between the two.
		L.BeginClass(typeof(EmailData), typeof(LuaEventListener));
		L.RegFunction("initData", new LuaCSFunction(EmailDataWrap.initData));
		L.RegFunction("getNewEmails", new LuaCSFunction(EmailDataWrap.getNewEmails));
		L.RegFunction("getNoReadEmailNum", new LuaCSFunction(EmailDataWrap.getNoReadEmailNum));
		L.RegFunction("getMailResult", new LuaCSFunction(EmailDataWrap.getMailResult));
		L.RegFunction("deleteAllNoAttachMails", new LuaCSFunction(EmailDataWrap.deleteAllNoAttachMails));
		L.RegFunction("canDeleteAllMails", new LuaCSFunction(EmailDataWrap.canDeleteAllMails));
		L.RegFunction("deleteOneMailById", new LuaCSFunction(EmailDataWrap.deleteOneMailById));
		L.RegFunction("getItemDataById", new LuaCSFunction(EmailDataWrap.getItemDataById));
		// Lua builds instances with EmailData.New(), and __tostring uses the shared ToLua helper
		// instead of a wrapper of its own.
		L.RegFunction("New", new LuaCSFunction(EmailDataWrap._CreateEmailData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Every RegVar here passes null as the setter, so Lua can read all six fields but cannot
		// assign them; the first five getters push a fixed string and do not read any instance.
		L.RegVar("Get_All_Email_List", new LuaCSFunction(EmailDataWrap.get_Get_All_Email_List), null);
		L.RegVar("Look_One_Email", new LuaCSFunction(EmailDataWrap.get_Look_One_Email), null);
		L.RegVar("Get_One_Mail_Succeed", new LuaCSFunction(EmailDataWrap.get_Get_One_Mail_Succeed), null);
		L.RegVar("Get_One_Mail_Failed", new LuaCSFunction(EmailDataWrap.get_Get_One_Mail_Failed), null);
		L.RegVar("Get_New_Mails", new LuaCSFunction(EmailDataWrap.get_Get_New_Mails), null);
		L.RegVar("myEmailItemList", new LuaCSFunction(EmailDataWrap.get_myEmailItemList), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateEmailData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments constructs; EmailData.New(x) goes to the else branch
			// and raises a Lua error.
			if (num == 0)
			{
				EmailData o = new EmailData();
				ToLua.PushObject(L, o);
				// Returning 1 tells Lua that one value, the new object, was pushed.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EmailData.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int initData(IntPtr L)
	{
		int result;
		try
		{
			// Two stack slots are required: the instance, from a colon call, and the message. Any
			// other count throws, and the catch reports it.
			ToLua.CheckArgsCount(L, 2);
			EmailData emailData = (EmailData)ToLua.CheckObject(L, 1, typeof(EmailData));
			MailInfoListMsg info = (MailInfoListMsg)ToLua.CheckObject(L, 2, typeof(MailInfoListMsg));
			emailData.initData(info);
			// Nothing is pushed, so the Lua call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getNewEmails(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EmailData emailData = (EmailData)ToLua.CheckObject(L, 1, typeof(EmailData));
			MailInfoListMsg info = (MailInfoListMsg)ToLua.CheckObject(L, 2, typeof(MailInfoListMsg));
			emailData.getNewEmails(info);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getNoReadEmailNum(IntPtr L)
	{
		int result;
		try
		{
			// Only the instance is taken, and the unread count comes back to Lua as an integer,
			// hence the return of 1.
			ToLua.CheckArgsCount(L, 1);
			EmailData emailData = (EmailData)ToLua.CheckObject(L, 1, typeof(EmailData));
			int i = emailData.getNoReadEmailNum();
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getMailResult(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EmailData emailData = (EmailData)ToLua.CheckObject(L, 1, typeof(EmailData));
			PropertyMsg result2 = (PropertyMsg)ToLua.CheckObject(L, 2, typeof(PropertyMsg));
			emailData.getMailResult(result2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int deleteAllNoAttachMails(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EmailData emailData = (EmailData)ToLua.CheckObject(L, 1, typeof(EmailData));
			emailData.deleteAllNoAttachMails();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int canDeleteAllMails(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EmailData emailData = (EmailData)ToLua.CheckObject(L, 1, typeof(EmailData));
			// The boolean result is pushed as a Lua boolean rather than a number.
			bool b = emailData.canDeleteAllMails();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int deleteOneMailById(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EmailData emailData = (EmailData)ToLua.CheckObject(L, 1, typeof(EmailData));
			// The id is read as a 64-bit integer, which matches the long parameter of
			// deleteOneMailById.
			long mailId = LuaDLL.tolua_checkint64(L, 2);
			emailData.deleteOneMailById(mailId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getItemDataById(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EmailData emailData = (EmailData)ToLua.CheckObject(L, 1, typeof(EmailData));
			long id = LuaDLL.tolua_checkint64(L, 2);
			EmailItemData value = emailData.getItemDataById(id);
			// The value that getItemDataById returns is pushed as it is; this wrapper does no
			// lookup of its own.
			ToLua.PushObject(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Get_All_Email_List(IntPtr L)
	{
		int result;
		try
		{
			// Pushes the field's own name as a string. Lua code reads EmailData.Get_All_Email_List
			// and gets that text back.
			LuaDLL.lua_pushstring(L, "Get_All_Email_List");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Look_One_Email(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "Look_One_Email");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Get_One_Mail_Succeed(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "Get_One_Mail_Succeed");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Get_One_Mail_Failed(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "Get_One_Mail_Failed");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Get_New_Mails(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "Get_New_Mails");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_myEmailItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does not check the type of slot 1. A nil slot gives null, the field read
			// then throws, and the catch reports the nil-index message; an object of another type
			// fails the cast instead and reports e.Message.
			obj = ToLua.ToObject(L, 1);
			EmailData emailData = (EmailData)obj;
			System.Collections.Generic.List<EmailItemData> myEmailItemList = emailData.myEmailItemList;
			ToLua.PushObject(L, myEmailItemList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index myEmailItemList on a nil value" : e.Message);
		}
		return result;
	}
}
