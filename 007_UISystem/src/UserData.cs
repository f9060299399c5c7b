/*
 * Keeps the player's profile and hero stats and announces changes through the LuaEventListener
 * base. initData applies a full player message, including hero stats, then dispatches
 * USER_DATA_INIT; changeData applies only the profile and dispatches USER_DATA_CHANGE. Both go
 * through refreshUserData, which also writes card group and guild id into other ClientData parts
 * and raises experience, level and Facebook events.
 */
using UnityEngine;
using Engine.Utility;

public class UserData : LuaEventListener {

	/// <summary>
	/// 登录后玩家数据初始化
	/// </summary>
	public const string USER_DATA_INIT = "USER_DATA_INIT";
	/// <summary>
	/// 升级事件，返回等级增加数
	/// </summary>
	public const string PLAYER_LEVEL_UP = "PLAYER_LEVEL_UP";
	/// <summary>
	/// 玩家数据更新
	/// </summary>
	public const string USER_DATA_CHANGE = "USER_DATA_CHANGE";
	/// <summary>
	/// 玩家获得经验，返回经验增加数
	/// </summary>
	public const string PLAYER_EXP_CHANGE = "PLAYER_EXP_CHANGE";

	public const string SYN_PLAYER_PROFILE = "SYN_PLAYER_PROFILE";

	public const string FBUpdateBindRewardComplete = "FBUpdateBindRewardComplete";

	/// <summary>
	/// The user info data.
	/// </summary>
	public UserInfoData userInfoData;
	public UserDataState userDataState;
	public UserHeroData heroData;
	public bool isInBattle;//是否在战斗中

	public UserData ()
	{
			userInfoData = new UserInfoData();
			userDataState = new UserDataState();
			heroData = new UserHeroData();
	}

	/// <summary>
	/// 数据初始化
	/// </summary>
	/// <param name="msg">Message.</param>
	public void initData(com.star.light.proto.player.PlayerMsg msg){////  服务器返回player属性
		refreshUserData(msg);
		refreshHeroData(msg.hero_info);
		dispatchEventWith(USER_DATA_INIT);	
		DeBugLogger.LogTrace("收到协议>>玩家属性: "
		                     + " user_id : " + msg.user_id
		                     + " nick_name: " + msg.nick_name
		                     + " msg.templateId "+msg.templateId );
	}

	/// <summary>
	/// 数据改变，如升级
	/// </summary>
	/// <param name="msg">Message.</param>
	public void changeData(com.star.light.proto.player.PlayerMsg msg){
		refreshUserData(msg);
		dispatchEventWith(USER_DATA_CHANGE);
	}

	private void refreshUserData(com.star.light.proto.player.PlayerMsg msg){

		// Old values are captured first so the checks at the end can detect changes.
		int preLevel = userInfoData.level;
		int preExp = userInfoData.exp;
		
		int preGold = userInfoData.gold;
		int preFBState = userInfoData.facebookState;
		int preDiamond = userInfoData.diamond;

		// A field overwrites local data only when it is sent: -1 marks an absent number, 0 an
		// absent user id, and an empty string an absent name.
		if(msg.user_id != 0){ 
			userInfoData.user_id = msg.user_id;
		}
		
		if(msg.nick_name != string.Empty){
			userInfoData.nick_name = msg.nick_name;
		}
		
		if(msg.templateId != -1){
			userInfoData.templateId = msg.templateId;
		}
		
		if(msg.gold != -1){
			userInfoData.gold = msg.gold;
		}
		
		if(msg.diamond != -1){
			userInfoData.diamond = msg.diamond;
		}
		
		if(msg.state != -1){
			userInfoData.state = msg.state;
		}

		if(msg.level != -1){
			userInfoData.level = msg.level;
		}
		
		if(msg.exp != -1){
			userInfoData.exp = msg.exp;
		}
		
		if(msg.fightStrength != -1){
			userInfoData.fightStrength = msg.fightStrength;
		}
		
		if(msg.score != -1){
			userInfoData.score = msg.score;
		}
		
		if(msg.battleTimes != -1){
			userInfoData.battleTimes = msg.battleTimes;
		}
		
		if(msg.noviceProcess != -1){
			userInfoData.noviceProcess = msg.noviceProcess;
		}
		
		if(msg.arenaLvl != -1){
			userInfoData.arenaLv = msg.arenaLvl;
		}
		
		// Stored one higher than sent: a currentCardGroup of 0 becomes cardGroup 1.
		if(msg.currentCardGroup != -1){
			//玩家当前卡组
			ClientData.cardData.cardGroup = msg.currentCardGroup + 1;
		}
		
		if(msg.guildId != -1){
			ClientData.guildData.guildID = msg.guildId;
		}
		
		if(msg.denoteTime != -1){
			userInfoData.denoteTime = msg.denoteTime;
		}
		
		if(msg.denoteTotal != -1){
			userInfoData.denoteTotal = msg.denoteTotal;
		}
		
		// After its first assignment, the seekHelpTime setter dispatches Guild_Denote_Time_Change
		// on guildData whenever the value changes.
		if(msg.seekHelpTime != -1){
			userInfoData.seekHelpTime = msg.seekHelpTime;
		}

		//fb
		if(msg.facebookState != -1){
			userInfoData.facebookState = msg.facebookState;
		}

		// Copied from every message, with no sentinel check.
		isInBattle = msg.isInBattle;

		// Fires only on a change from state 1 to state 2.
		if(preFBState == 1 && userInfoData.facebookState == 2){
			dispatchEventWith(FBUpdateBindRewardComplete);
		}

		//派发玩家经验变化
		if(preExp != 0 && userInfoData.exp > preExp){
			// Skipped when preExp is 0, as on first load; otherwise it passes the gain, so 50 to
			// 80 sends 30. Level ups work the same way: 3 to 5 sends 2.
			dispatchEventWith(PLAYER_EXP_CHANGE, userInfoData.exp - preExp);
		}

		//派发升级事件
		if(preLevel != 0 && userInfoData.level > preLevel){
			dispatchEventWith(PLAYER_LEVEL_UP, userInfoData.level - preLevel);
		}

	}

	private void refreshHeroData(com.star.light.proto.player.HeroMsg msg){
		// Here 0, not -1, marks an absent stat, so this path cannot set a stat to zero.
		if(msg == null) return; 
		
		if(msg.live != 0){ 
			heroData.live = msg.live;
		}
		
		if(msg.armor != 0){
			heroData.armor = msg.armor;
		}
		
		if(msg.attack != 0){
			heroData.attack = msg.attack;
		}
		
		if(msg.sunder != 0){
			heroData.sunder = msg.sunder;
		}
		
		if(msg.defence != 0){
			heroData.defence = msg.defence;
		}

		if(msg.crit != 0){
			heroData.crit = msg.crit;
		}
		
		if(msg.tenacity != 0){
			heroData.tenacity = msg.tenacity;
		}
		
		if(msg.hitting != 0){
			heroData.hitting = msg.hitting;
		}
		
		if(msg.dodge != 0){
			heroData.dodge = msg.dodge;
		}
		
		if(msg.baseArmor != 0){
			heroData.baseArmor = msg.baseArmor;
		}

	}






	/// <summary>
	/// Reads the row for the next level, capped at the maximum: with a maximum of 30, level 5 reads
	/// row 6, and levels 30 and 35 both read row 30. int.Parse throws if PlayerMaxLevel is not an
	/// integer.
	/// </summary>
	public int getMaxExp(int level){
		int maxLevel = int.Parse(
			CfgData.config["PlayerMaxLevel"].ConfigValue
			);

		t_s_upgrade  upgradeDB = null;
		if(level >= maxLevel){
			upgradeDB = CfgData.upgrade[maxLevel];
		}else{
			upgradeDB = upgradeDB = CfgData.upgrade[level + 1];
		}
		return upgradeDB.Exp;
	}

	public int getMaxLevel(){
		return int.Parse(
			CfgData.config["PlayerMaxLevel"].ConfigValue
			);
	}




}
