using System.Collections.Generic;
using UnityEngine;
using com.star.light.proto.player;

/// <summary>
/// One guild: its details from a GuildMsg and, when the server sent them, its members and the
/// guild's challenge, donation-request and join-application lists. The donation rules are config
/// lists indexed by card rarity minus one (GuildDonateMaxNum: cards a request may take in all,
/// GuildDonateOnceNum: cards one member may give to a request, GuildDonateGold/GuildDonateExp:
/// the giver's reward per card), GuildDonateTotalNum the cards a member may give a day by arena
/// level minus one, and GuildDonateIntervalTime the seconds between two requests of one player.
/// </summary>
public class GuildInfoItemData
{
	public long guildId;
	public string guildName;
	public string guildDescribe;
	public int guildIconIndex;
	public int guildScore;
	public int curMembeCount;
	public int onlineNum;
	public int joinSet;
	public int joinScore;
	public int weekDonation;
	public int myDonateSendTime;
	public bool hasMyChallege;
	public bool hasMyDonate;

	private List<GuildMemberItemData> m_members;
	private List<GuildChallegeData> m_challeges = new List<GuildChallegeData>();
	private List<GuildApplyData> m_applies = new List<GuildApplyData>();
	private List<GuildDonateData> m_donates = new List<GuildDonateData>();

	public GuildInfoItemData(GuildMsg msg)
	{
		guildId = msg.id;
		guildName = msg.name;
		guildDescribe = msg.describe;
		guildIconIndex = msg.icron;
		guildScore = msg.rewardCup;
		curMembeCount = msg.memberNum;
		onlineNum = msg.onlineNum;
		joinSet = msg.joinSet;
		joinScore = msg.joinNeedRewarcCup;
		weekDonation = msg.denote;
	}

	public GuildInfoItemData(GuildMsg msg, List<GuildMemberItemData> members) : this(msg)
	{
		m_members = members;
		curMembeCount = members.Count;
	}

	/// <summary>
	/// True when the members came with the guild, not only its summary.
	/// </summary>
	public bool hasFullInfo {
		get { return m_members != null; }
	}

	public List<GuildMemberItemData> guildMember {
		get { return m_members; }
	}

	public List<GuildChallegeData> guildChallegeList {
		get { return m_challeges; }
	}

	public List<GuildApplyData> guildApplyList {
		get { return m_applies; }
	}

	public List<GuildDonateData> guildDonateList {
		get { return m_donates; }
	}

	public GuildMemberItemData myGuildMember {
		get { return getMyMemberData(); }
	}

	public int donateIntervalTime {
		get { return int.Parse(CfgData.config["GuildDonateIntervalTime"].ConfigValue); }
	}

	/// <summary>
	/// Seconds until the player may ask for cards again, 0 when no request of the player's is open.
	/// </summary>
	public int myDonateCDTime {
		get {
			if (!hasMyDonate) {
				return 0;
			}
			return Mathf.Max(donateIntervalTime - (int)(ClientData.system.systemtime - myDonateSendTime), 0);
		}
	}

	/// <summary>
	/// Cards a request of this rarity can still take when it holds currNum.
	/// </summary>
	public int getMaxDonateNum(int rarity, int currNum)
	{
		return Mathf.Max(configNum("GuildDonateMaxNum", rarity - 1) - currNum, 0);
	}

	/// <summary>
	/// Cards the player can still give to a request of this rarity after giving denotedNum.
	/// </summary>
	public int getMaxCanDonateNum(int rarity, int denotedNum)
	{
		return Mathf.Max(configNum("GuildDonateOnceNum", rarity - 1) - denotedNum, 0);
	}

	public int getDonateGold(int rarity)
	{
		return configNum("GuildDonateGold", rarity - 1);
	}

	public int getDonateExp(int rarity)
	{
		return configNum("GuildDonateExp", rarity - 1);
	}

	public int getMaxTotalDonateNum(int arenaLv)
	{
		return configNum("GuildDonateTotalNum", arenaLv - 1);
	}

	private static int configNum(string name, int index)
	{
		return int.Parse(CfgData.config[name].ConfigValue.Split(',')[index]);
	}

	/// <summary>
	/// Returns null when the user is not a member or the members are not known.
	/// </summary>
	public GuildMemberItemData getMemberItemDataByUserId(long userId)
	{
		if (m_members == null) {
			return null;
		}
		return m_members.Find(m => m.userId == userId);
	}

	public GuildMemberItemData getMember(long userId)
	{
		return getMemberItemDataByUserId(userId);
	}

	public GuildMemberItemData getMyMemberData()
	{
		return getMemberItemDataByUserId(ClientData.system.userId);
	}

	public void addMember(GuildMemberMsg msg)
	{
		if (m_members == null) {
			m_members = new List<GuildMemberItemData>();
		}
		removeMember(msg.userId);
		m_members.Add(new GuildMemberItemData(msg));
		curMembeCount = m_members.Count;
	}

	public void removeMember(long userId)
	{
		if (m_members == null) {
			return;
		}
		m_members.RemoveAll(m => m.userId == userId);
		curMembeCount = m_members.Count;
	}

	/// <summary>
	/// The sender's name and trophies come from the member list.
	/// </summary>
	public void addOneChallegeData(GuildChallegeMsg msg)
	{
		GuildChallegeData data = new GuildChallegeData();
		data.userId = msg.userId;
		data.context = msg.context;
		data.sendTime = msg.startTime;
		data.isMyChallege = msg.userId == ClientData.system.userId;
		GuildMemberItemData member = getMemberItemDataByUserId(msg.userId);
		if (member != null) {
			data.userName = member.name;
			data.score = member.rewardCup;
		}
		m_challeges.Add(data);
	}

	public void removeOneChallegeData(long userId)
	{
		m_challeges.RemoveAll(c => c.userId == userId);
	}

	/// <summary>
	/// A request's time (deadlineTime) is when it was sent.
	/// </summary>
	public void addOneDonateData(GuildDenoteMsg msg)
	{
		GuildDonateData data = new GuildDonateData();
		data.userId = msg.userId;
		data.isMyDonate = msg.userId == ClientData.system.userId;
		GuildMemberItemData member = getMemberItemDataByUserId(msg.userId);
		if (member != null) {
			data.userName = member.name;
		}
		m_donates.Add(data);
		setDonateData(data, msg);
	}

	/// <summary>
	/// A request the server marks deleted is removed; an unknown one is added.
	/// </summary>
	public void refreshOneDonateData(GuildDenoteMsg msg)
	{
		GuildDonateData data = m_donates.Find(d => d.userId == msg.userId);
		if (msg.isDel) {
			removeOneDonateData(msg.userId);
		} else if (data == null) {
			addOneDonateData(msg);
		} else {
			setDonateData(data, msg);
		}
	}

	private static void setDonateData(GuildDonateData data, GuildDenoteMsg msg)
	{
		data.cardId = msg.cardId;
		data.currNum = msg.currNum;
		data.maxNum = msg.maxNum;
		data.sendTime = msg.deadlineTime;
		data.denotedNum = msg.denotedNum;
	}

	public void removeOneDonateData(long userId)
	{
		m_donates.RemoveAll(d => d.userId == userId);
	}

	public void addOneApplyData(GuildApplyMsg msg)
	{
		GuildApplyData data = new GuildApplyData();
		data.userId = msg.userId;
		data.name = msg.name;
		data.icon = msg.icron;
		data.lvl = msg.lvl;
		data.content = msg.content;
		m_applies.Add(data);
	}

	public void removeOneApplyData(long userId)
	{
		m_applies.RemoveAll(a => a.userId == userId);
	}
}
