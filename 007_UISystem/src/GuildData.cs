/*
 * Holds the client's guild state: the player's own guild with its challenges, donations and join
 * applications, a recommended list sorted by score, and the last searched list. Once login player
 * info arrives, it requests guild data. initData and changeMyGuildData turn protocol messages into
 * item objects, then dispatch INIT_DATA or CHANGE_DATA through the LuaEventListener base.
 * getGuildItemData looks a guild up across these caches, and release drops them all.
 */
using System.Collections.Generic;
using UnityEngine;
using com.star.light.proto.player;

public class GuildData : LuaEventListener
{
	public const string INIT_DATA = "INIT_DATA";
	public const string CHANGE_DATA = "CHANGE_DATA";
	public const string CREATE_GUILD_RESULT = "CREATE_GUILD_RESULT";
	public const string CREATE_GUILD_SELECT_ICON = "CREATE_GUILD_SELECT_ICON";
	public const string JOIN_GUILD_RESULT = "JOIN_GUILD_RESULT";
	public const string HANDLE_JOIN_RESULT = "HANDLE_JOIN_RESULT";
	public const string GUILD_KICK_OFF_RESULT = "GUILD_KICK_OFF_RESULT";
	public const string GUILD_APPOINT_RESULT = "GUILD_APPOINT_RESULT";
	public const string GUILD_SET_RESULT = "GUILD_SET_RESULT";
	public const string GUILD_EXIT_RESULT = "GUILD_EXIT_RESULT";
	public const string GUILD_INFO_RESULT = "GUILD_INFO_RESULT";
	public const string GUILD_SEARCH_RESULT = "GUILD_SEARCH_RESULT";
	public const string GUILD_DEL_MEMBER = "GUILD_DEL_MEMBER";
	public const string GUILD_MEMBER_INFO_RESULT = "GUILD_MEMBER_INFO_RESULT";
	public const string GUILD_SET_COMPLETE = "GUILD_SET_COMPLETE";
	public const string Guild_Challege_Change = "Guild_Challege_Change";
	public const string Guild_My_Challege_Add = "Guild_My_Challege_Add";
	public const string Guild_My_Challege_Cancel = "Guild_My_Challege_Cancel";
	public const string Guild_My_Request_Donate_Succeed = "Guild_My_Request_Donate_Succeed";
	
	public const string Guild_Donate_Card_Change = "Guild_Donate_Card_Change";
	public const string Guild_Donate_Card_Succeed = "Guild_Donate_Card_Succeed";
	public const string Guild_Donate_Select_Card = "Guild_Donate_Select_Card";
	public const string Guild_Join_Challege_Failed = "Guild_Join_Challege_Failed";
	public const string Guild_My_Donate_Succeed = "Guild_My_Donate_Succeed";
	public const string Guild_Denote_Total_Change = "Guild_Denote_Total_Change";
	public const string Guild_Denote_Time_Change = "Guild_Denote_Time_Change";

	TimerUtil _t;

	public bool isInitData;		//是否初始化过数据

	public long guildID;		//玩家所属公会GuildID

	public GuildInfoItemData myGuild;

	public GuildMemberPermission memberPermission;

	public GuildData()
	{
		// The handler removes itself on its first call, so each instance requests guild data only
		// once after login player info arrives.
		EventManager.addListener(Client.GlobalEventType.LOGIN_PLAYINFO_SUCCESS, onPlayInfoSuccess);
	}

	void onPlayInfoSuccess(GEvent evt)
	{
		EventManager.removeListener(Client.GlobalEventType.LOGIN_PLAYINFO_SUCCESS, onPlayInfoSuccess);
		GuildSender.reqGuildData();
	}

	List<GuildInfoItemData> m_rGuildList;

	GuildInfoItemData tempGuildData;

	List<GuildInfoItemData> tempGuildList;

	long _lastSearchTime = 0;
	/// <summary>
	/// Reading this has a side effect: it allows a search at most once per 3 units of systemtime
	/// and restamps the time on success. Example: with last 100, a time of 102 gives false; 103
	/// gives true and stores 103.
	/// </summary>
	public bool isCanSearch{
		get{
			long curr = ClientData.system.systemtime;
			if(curr - _lastSearchTime >= 3){
				_lastSearchTime = ClientData.system.systemtime;
				return true;
			}
			return false;
		}
	}

	public bool hasGuild {
		get { return myGuild != null; }
	}

	public void initData(GuildAndMemberMsg msg) {
		List<GuildMemberItemData> mList = createMemberData(msg.member);
		myGuild = new GuildInfoItemData(msg.guild, mList);
		isInitData = true;
		// Entries from the current user set the ownership flags, but every entry is still added to
		// myGuild. With several own donations, myDonateSendTime keeps the last one's deadlineTime.
		for(int i = 0; i < msg.challege.Count; i++){
			if(msg.challege[i].userId == ClientData.system.userId){
				myGuild.hasMyChallege = true;
			}
			myGuild.addOneChallegeData(msg.challege[i]);
		}
		for(int i = 0; i < msg.denote.Count; i++){
			if(msg.denote[i].userId == ClientData.system.userId){
				myGuild.hasMyDonate = true;
				myGuild.myDonateSendTime = msg.denote[i].deadlineTime;
			}
			myGuild.addOneDonateData(msg.denote[i]);
		}
		for(int i = 0; i < msg.apply.Count; i++){
			myGuild.addOneApplyData(msg.apply[i]);
		}

	
		dispatchEventWith(INIT_DATA);
	}

	public void initData(GetAllGuildMsg allGuild) {
		
		m_rGuildList = new List<GuildInfoItemData>();
		
		List<GuildMsg> msgList = allGuild.guild;
		
		for (int i = 0, len  = msgList.Count; i < len; i++) {
			GuildInfoItemData item = new GuildInfoItemData(msgList[i]);
			m_rGuildList.Add(item);
		}
		
		m_rGuildList.Sort(sortGuildInfoItemData);
	
		isInitData = true;
		dispatchEventWith(INIT_DATA);
	}

	/// <summary>
	/// Rebuilds myGuild from guild and members only. Unlike the first initData, it adds no
	/// challenge, donation or application entries, and it leaves isInitData untouched.
	/// </summary>
	public void changeMyGuildData(CreateGuildMsg msg) {
		List<GuildMemberItemData> mList = createMemberData(msg.guildAndMember.member);
		myGuild = new GuildInfoItemData(msg.guildAndMember.guild, mList);
		dispatchEventWith(CHANGE_DATA);
	}

	List<GuildMemberItemData> createMemberData(List<GuildMemberMsg> member)
	{
		List<GuildMemberItemData> mList = new List<GuildMemberItemData>();
		for (int i = 0, len = member.Count; i < len; i++) {
			GuildMemberItemData item = new GuildMemberItemData(member[i]);
			mList.Add(item);
		}
		return mList;
	}

	public GuildInfoItemData createTempData(GuildAndMemberMsg msg)
	{	
		List<GuildMemberItemData> mList = createMemberData(msg.member);
		return new GuildInfoItemData(msg.guild, mList);
	}

	/// <summary>
	/// Also stores the sorted list as tempGuildList, so getGuildItemData can find these guilds
	/// later; the other two overloads store nothing.
	/// </summary>
	public List<GuildInfoItemData> createTempData(List<GuildMsg> mList)
	{
		List<GuildInfoItemData> list = new List<GuildInfoItemData>();
		for (int i = 0, len = mList.Count; i < len; i++) {
			GuildInfoItemData item = new GuildInfoItemData(mList[i]);
			list.Add(item);
		}
		list.Sort(sortGuildInfoItemData);
		tempGuildList = list;
		return list;
	}

	public GuildInfoItemData createTempData(GuildMsg msg)
	{
		return new GuildInfoItemData(msg);
	}
	
	public List<GuildInfoItemData> recommendGuilds {
		get { return m_rGuildList; }
	}
	
	/// <summary>
	/// Checks myGuild, then tempGuildData, then the recommended list, then the last temporary list,
	/// and returns the first guild whose id matches, or null.
	/// </summary>
	public GuildInfoItemData getGuildItemData(long guildId)
	{
		if(myGuild != null && myGuild.guildId == guildId){
			return myGuild;
		}

		if(tempGuildData != null && tempGuildData.guildId == guildId){
			return tempGuildData;
		}
		
		if(m_rGuildList != null){
			GuildInfoItemData guildData = ListTool.Find(m_rGuildList, findGuildById, guildId);
			if(guildData != null){
				return guildData;
			}
		}
		
		if(tempGuildList != null){
			GuildInfoItemData guildData = ListTool.Find(tempGuildList, findGuildById, guildId);
			if(guildData != null){
				return guildData;
			}
		}
		
		return null;
	}

	/// <summary>
	/// Does nothing without a guild. Otherwise it removes the member, then dispatches
	/// GUILD_DEL_MEMBER with the guild id and user id, in that order.
	/// </summary>
	public void myGuildkickMember(long userId)
	{
		if(myGuild != null){
			myGuild.removeMember(userId);
			dispatchEventWith(GUILD_DEL_MEMBER, new object[]{ myGuild.guildId, userId });
		}
	}

	/// <summary>
	/// Removes the login listener in case it never fired, kills the timer, then empties and drops
	/// every cached list and guild before the base release.
	/// </summary>
	public override void release ()
	{
		// 去掉 监听.
		EventManager.removeListener(Client.GlobalEventType.LOGIN_PLAYINFO_SUCCESS, onPlayInfoSuccess);

		if(_t != null)
		{
			_t.Kill();
		}
		_t = null;
		// Lists are cleared before being dropped, so any caller still holding recommendGuilds sees
		// it empty.
		if(m_rGuildList != null){ 
			m_rGuildList.Clear();
		}

		if(tempGuildList != null){
			tempGuildList.Clear();
		}
		memberPermission = null;
		myGuild = null;
		m_rGuildList = null;
		tempGuildData = null;
		tempGuildList = null;
		base.release ();
	}

	bool findGuildById(GuildInfoItemData x, params object[] para)
	{
		// para[0] must be a boxed long; unboxing a different boxed type, such as int, throws
		// InvalidCastException.
		long tId = (long)para[0];
		return x.guildId == tId;
	}
	
	int sortGuildInfoItemData(GuildInfoItemData dataA, GuildInfoItemData dataB)
	{
		// Negating the comparison sorts by guildScore in descending order: scores 10 and 30
		// compare as negative, the sign flips to positive, and 30 comes first.
		return dataA.guildScore.CompareTo(dataB.guildScore) * -1;
	}
}
