using System;
using LuaInterface;

/// <summary>
/// Binds MailInfoMsg to Lua for the mail that the server opens (S_C_ANSWER_MAIL): Lua's ReceiveMail
/// reads its id.
/// </summary>
public class com_star_light_proto_player_MailInfoMsgWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(com.star.light.proto.player.MailInfoMsg), typeof(System.Object));
		L.RegVar("mailId", get_mailId, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mailId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			com.star.light.proto.player.MailInfoMsg obj = (com.star.light.proto.player.MailInfoMsg)o;
			LuaDLL.tolua_pushint64(L, obj.mailId);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index mailId on a nil value" : e.Message);
		}
	}
}
