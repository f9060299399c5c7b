/*
 * Exposes GuildInfoItemData to Lua scripts through the ToLua binding layer. Register is called
 * once per LuaState and maps each Lua-visible name to a static callback. Every callback reads its
 * arguments from the Lua stack, forwards the call or field access to the C# instance in slot 1,
 * and pushes any result back. Methods first check the exact argument count, counting self, while
 * field accessors just convert slot 1. Every callback catches C# exceptions and turns them into
 * Lua errors instead of letting them cross the native boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static glue code and no state of its own, so all guild data lives in the wrapped
/// GuildInfoItemData instances.
/// </summary>
public class GuildInfoItemDataWrap
{
	/// <summary>
	/// Must run between the binder's module setup calls on the same LuaState, before any script
	/// uses GuildInfoItemData; each name registered here is the exact key Lua code indexes,
	/// including its spelling.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registers the type with System.Object as its base, so Lua lookups that miss here fall
		// back to the members bound for System.Object.
		L.BeginClass(typeof(GuildInfoItemData), typeof(System.Object));
		L.RegFunction("getMaxDonateNum", getMaxDonateNum);
		L.RegFunction("getMaxCanDonateNum", getMaxCanDonateNum);
		L.RegFunction("getDonateGold", getDonateGold);
		L.RegFunction("getDonateExp", getDonateExp);
		L.RegFunction("getMaxTotalDonateNum", getMaxTotalDonateNum);
		L.RegFunction("getMemberItemDataByUserId", getMemberItemDataByUserId);
		L.RegFunction("addOneDonateData", addOneDonateData);
		L.RegFunction("addOneChallegeData", addOneChallegeData);
		L.RegFunction("addOneApplyData", addOneApplyData);
		L.RegFunction("refreshOneDonateData", refreshOneDonateData);
		L.RegFunction("removeOneApplyData", removeOneApplyData);
		L.RegFunction("removeOneChallegeData", removeOneChallegeData);
		L.RegFunction("removeOneDonateData", removeOneDonateData);
		L.RegFunction("getMember", getMember);
		L.RegFunction("getMyMemberData", getMyMemberData);
		L.RegFunction("removeMember", removeMember);
		L.RegFunction("addMember", addMember);
		// Lua creates instances with GuildInfoItemData.New(msg, members), which reaches the
		// two-argument constructor through _CreateGuildInfoItemData.
		L.RegFunction("New", _CreateGuildInfoItemData);
		// Lets tostring() in Lua return the C# ToString result instead of a raw userdata address.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter; fields given a setter can be assigned from
		// Lua, for example obj.guildScore = 10 runs set_guildScore.
		L.RegVar("guildId", get_guildId, set_guildId);
		L.RegVar("guildName", get_guildName, set_guildName);
		L.RegVar("guildDescribe", get_guildDescribe, set_guildDescribe);
		L.RegVar("guildIconIndex", get_guildIconIndex, set_guildIconIndex);
		L.RegVar("guildScore", get_guildScore, set_guildScore);
		L.RegVar("curMembeCount", get_curMembeCount, set_curMembeCount);
		L.RegVar("onlineNum", get_onlineNum, set_onlineNum);
		L.RegVar("joinSet", get_joinSet, set_joinSet);
		L.RegVar("joinScore", get_joinScore, set_joinScore);
		L.RegVar("weekDonation", get_weekDonation, set_weekDonation);
		L.RegVar("myDonateSendTime", get_myDonateSendTime, set_myDonateSendTime);
		// A null setter makes the field read-only from Lua, so scripts can read hasFullInfo and
		// the fields below but cannot assign them through this binding.
		L.RegVar("hasFullInfo", get_hasFullInfo, null);
		L.RegVar("myDonateCDTime", get_myDonateCDTime, null);
		L.RegVar("donateIntervalTime", get_donateIntervalTime, null);
		L.RegVar("guildMember", get_guildMember, null);
		L.RegVar("hasMyChallege", get_hasMyChallege, set_hasMyChallege);
		L.RegVar("hasMyDonate", get_hasMyDonate, set_hasMyDonate);
		L.RegVar("guildChallegeList", get_guildChallegeList, null);
		L.RegVar("guildApplyList", get_guildApplyList, null);
		L.RegVar("guildDonateList", get_guildDonateList, null);
		L.RegVar("myGuildMember", get_myGuildMember, null);
		// Closes the class table opened by BeginClass; every registration for this type must come
		// before this call.
		L.EndClass();
	}

	/// <summary>
	/// Only one constructor overload is bound, so the argument count alone chooses the path; the
	/// attribute allows the static method to be called back from native Lua code under AOT builds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGuildInfoItemData(IntPtr L)
	{
		try
		{
			// Reads the number of values on the Lua stack, which here is exactly the number of
			// arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only a call with exactly two arguments is accepted; any other count, including zero
			// or three, falls through to the error below.
			if (count == 2)
			{
				// CheckObject raises a Lua error if slot 1 does not hold a GuildMsg, so the cast
				// after it cannot receive another type.
				com.star.light.proto.player.GuildMsg arg0 = (com.star.light.proto.player.GuildMsg)ToLua.CheckObject(L, 1, typeof(com.star.light.proto.player.GuildMsg));
				// The member list must be a C# List of GuildMemberItemData passed from Lua as
				// userdata; a plain Lua table does not satisfy this check.
				System.Collections.Generic.List<GuildMemberItemData> arg1 = (System.Collections.Generic.List<GuildMemberItemData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<GuildMemberItemData>));
				GuildInfoItemData obj = new GuildInfoItemData(arg0,arg1);
				// One value, the new instance, is pushed, which is why the method returns 1.
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Raises a Lua error naming the constructor so the script can see which call had bad
			// arguments.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GuildInfoItemData.New");
		}
		catch (Exception e)
		{
			// Turns any C# exception from the constructor into a Lua error, keeping it from
			// unwinding through native frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds getMaxDonateNum(a, b) for Lua, called as obj:getMaxDonateNum(a, b), and returns one
	/// integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getMaxDonateNum(IntPtr L)
	{
		try
		{
			// Counts self too: obj:getMaxDonateNum(a, b) puts three values on the stack, so a call
			// with a missing or extra argument raises a Lua error before the C# method runs.
			ToLua.CheckArgsCount(L, 3);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			// Lua numbers arrive as doubles and the cast truncates toward zero, so passing 2.9
			// gives 2 and passing -1.5 gives -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = obj.getMaxDonateNum(arg0, arg1);
			// Pushes the C# int result as a Lua integer; the return value 1 tells Lua how many
			// results are on the stack.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as getMaxDonateNum: self plus two numbers, each truncated to int, and one integer
	/// result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getMaxCanDonateNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = obj.getMaxCanDonateNum(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds getDonateGold(n): two stack slots counting self, one truncated int argument and one
	/// integer result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getDonateGold(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.getDonateGold(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds getDonateExp(n) with the same argument and result handling as getDonateGold.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getDonateExp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.getDonateExp(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds getMaxTotalDonateNum(n); the single numeric argument is truncated to int before the
	/// call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getMaxTotalDonateNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.getMaxTotalDonateNum(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up a member by user id and returns it to Lua as a GuildMemberItemData object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getMemberItemDataByUserId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			// Reads the id as a 64-bit integer rather than through a double, so large ids keep
			// every digit.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			GuildMemberItemData o = obj.getMemberItemDataByUserId(arg0);
			// Whatever the C# lookup returns is pushed as is, so the Lua caller should check the
			// result before indexing it.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Feeds a GuildDenoteMsg protocol message into the instance; it returns 0 because nothing is
	/// pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int addOneDonateData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			// The argument must be a GuildDenoteMsg userdata; a table or other type raises a Lua
			// error in CheckObject.
			com.star.light.proto.player.GuildDenoteMsg arg0 = (com.star.light.proto.player.GuildDenoteMsg)ToLua.CheckObject(L, 2, typeof(com.star.light.proto.player.GuildDenoteMsg));
			obj.addOneDonateData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a GuildChallegeMsg to addOneChallegeData with no return value; the name matches the
	/// C# method's spelling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int addOneChallegeData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			com.star.light.proto.player.GuildChallegeMsg arg0 = (com.star.light.proto.player.GuildChallegeMsg)ToLua.CheckObject(L, 2, typeof(com.star.light.proto.player.GuildChallegeMsg));
			obj.addOneChallegeData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a GuildApplyMsg to addOneApplyData; only the type check happens here, and any other
	/// validation is left to the C# method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int addOneApplyData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			com.star.light.proto.player.GuildApplyMsg arg0 = (com.star.light.proto.player.GuildApplyMsg)ToLua.CheckObject(L, 2, typeof(com.star.light.proto.player.GuildApplyMsg));
			obj.addOneApplyData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the same GuildDenoteMsg type as addOneDonateData but calls refreshOneDonateData, so
	/// Lua chooses between adding and refreshing by the method name it calls.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int refreshOneDonateData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			com.star.light.proto.player.GuildDenoteMsg arg0 = (com.star.light.proto.player.GuildDenoteMsg)ToLua.CheckObject(L, 2, typeof(com.star.light.proto.player.GuildDenoteMsg));
			obj.refreshOneDonateData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes by a 64-bit key read with tolua_checkint64; like the other remove bindings it pushes
	/// nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int removeOneApplyData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.removeOneApplyData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes challenge data by a 64-bit key; argument count and type are checked before the C#
	/// call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int removeOneChallegeData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.removeOneChallegeData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes donate data by a 64-bit key, with the same checks as the other remove bindings.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int removeOneDonateData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.removeOneDonateData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds getMember(id), which takes a 64-bit id and pushes one GuildMemberItemData result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getMember(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			GuildMemberItemData o = obj.getMember(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self, so the call must be obj:getMyMemberData() with no extra arguments, or
	/// CheckArgsCount raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getMyMemberData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			GuildMemberItemData o = obj.getMyMemberData();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds removeMember(id) with a 64-bit id; it returns 0 results to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int removeMember(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.removeMember(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds a member from a GuildMemberMsg userdata; the message type is checked before the C#
	/// call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int addMember(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuildInfoItemData obj = (GuildInfoItemData)ToLua.CheckObject(L, 1, typeof(GuildInfoItemData));
			com.star.light.proto.player.GuildMemberMsg arg0 = (com.star.light.proto.player.GuildMemberMsg)ToLua.CheckObject(L, 2, typeof(com.star.light.proto.player.GuildMemberMsg));
			obj.addMember(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter pattern shared by every field reader below: convert slot 1, cast it, read the field
	/// and push it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guildId(IntPtr L)
	{
		// Declared outside the try so the catch can tell a nil receiver apart from other failures.
		object o = null;

		try
		{
			// ToObject does not check the type; a wrong type shows up as an InvalidCastException
			// on the next line, and a nil receiver as a null reference when the field is read.
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			long ret = obj.guildId;
			// Pushed as a 64-bit integer so ids beyond the exact range of a double stay exact in
			// Lua.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A nil receiver gives a Lua-style "attempt to index" message, while any other
			// failure, such as a bad cast, passes on the C# exception message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter: the field is pushed as a Lua string with the same nil-receiver error
	/// handling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guildName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			string ret = obj.guildName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guildDescribe(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			string ret = obj.guildDescribe;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildDescribe on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guildIconIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int ret = obj.guildIconIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildIconIndex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guildScore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int ret = obj.guildScore;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildScore on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_curMembeCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int ret = obj.curMembeCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index curMembeCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onlineNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int ret = obj.onlineNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onlineNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_joinSet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int ret = obj.joinSet;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index joinSet on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_joinScore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int ret = obj.joinScore;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index joinScore on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_weekDonation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int ret = obj.weekDonation;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index weekDonation on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_myDonateSendTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int ret = obj.myDonateSendTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index myDonateSendTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Read-only boolean; it is pushed as a real Lua boolean, so a false value fails an if test in
	/// Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasFullInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			bool ret = obj.hasFullInfo;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hasFullInfo on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Read-only integer; no setter was registered, so a script cannot assign it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_myDonateCDTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int ret = obj.myDonateCDTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index myDonateCDTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_donateIntervalTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int ret = obj.donateIntervalTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index donateIntervalTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Pushes the member list as C# userdata, so Lua indexes it with List methods rather than as a
	/// Lua table; there is no setter, so scripts cannot replace the list field itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guildMember(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			System.Collections.Generic.List<GuildMemberItemData> ret = obj.guildMember;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildMember on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasMyChallege(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			bool ret = obj.hasMyChallege;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hasMyChallege on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasMyDonate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			bool ret = obj.hasMyDonate;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hasMyDonate on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same read-only pattern as guildMember for the challenge list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guildChallegeList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			System.Collections.Generic.List<GuildChallegeData> ret = obj.guildChallegeList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildChallegeList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guildApplyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			System.Collections.Generic.List<GuildApplyData> ret = obj.guildApplyList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildApplyList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guildDonateList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			System.Collections.Generic.List<GuildDonateData> ret = obj.guildDonateList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildDonateList on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Read-only; pushes a single GuildMemberItemData object rather than a list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_myGuildMember(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			GuildMemberItemData ret = obj.myGuildMember;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index myGuildMember on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter pattern shared by every field writer below: slot 1 is the instance and slot 2 is the
	/// new value, and nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_guildId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			// Accepts a 64-bit value so large guild ids can be written without losing precision.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.guildId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_guildName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			// CheckString raises a Lua error if slot 2 cannot be read as a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.guildName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_guildDescribe(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.guildDescribe = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildDescribe on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_guildIconIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			// The new value is truncated toward zero, so assigning 3.7 from Lua stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.guildIconIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildIconIndex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_guildScore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.guildScore = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index guildScore on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_curMembeCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.curMembeCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index curMembeCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onlineNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.onlineNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onlineNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_joinSet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.joinSet = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index joinSet on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_joinScore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.joinScore = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index joinScore on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weekDonation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.weekDonation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index weekDonation on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_myDonateSendTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.myDonateSendTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index myDonateSendTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasMyChallege(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			// luaL_checkboolean raises a Lua type error unless slot 2 holds a boolean, so nil or 0
			// is rejected rather than read as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.hasMyChallege = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hasMyChallege on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same boolean setter pattern as set_hasMyChallege, writing hasMyDonate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasMyDonate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuildInfoItemData obj = (GuildInfoItemData)o;
			// As in set_hasMyChallege, only a Lua boolean is accepted here.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.hasMyDonate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hasMyDonate on a nil value" : e.Message);
		}
	}
}
