using UnityEngine;

public class UserInfoData  {
	/// <summary>
	/// 玩家id
	/// </summary>
	public long user_id;
	/// <summary>
	/// 玩家昵称
	/// </summary>
	public string nick_name = string.Empty;
	/// <summary>
	/// 金币
	/// </summary>
	public int gold = -1;
	/// <summary>
	/// 钻石
	/// </summary>
	public int diamond = -1;
	/// <summary>
	/// 玩家卡片id
	/// </summary>
	public int templateId;
	/// <summary>
	/// 玩家状态
	/// </summary>
	public int state;
	/// <summary>
	/// 玩家等级
	/// </summary>
	public int level;
	/// <summary>
	/// 经验
	/// </summary>
	public int exp;
	/// <summary>
	/// 战斗力
	/// </summary>
	public int fightStrength;
	/// <summary>
	/// 积分
	/// </summary>
	public int score;
	/// <summary>
	/// 战斗次数
	/// </summary>
	public int battleTimes;
	/// <summary>
	/// 竞技场等级
	/// </summary>
	public int arenaLv;
	/// <summary>
	/// 新手引导进度
	/// </summary>
	public int noviceProcess;

	/// <summary>
	/// These start at -1 so the first server value can be told apart from a real change.
	/// </summary>
	public int m_denoteTime = -1;//上次捐赠卡片时间(秒) 为0则可以捐赠
	public int m_denoteTotal = -1;//今天捐赠总数
	public int m_seekHelpTime = -1;//上次发起求助时间（秒） 为0则可以发起求助
	public int m_facebookState = -1;//fb状态

	public UserInfoData ()
	{
	}
	public int seekHelpTime{
		get{ 
			if(m_seekHelpTime == 0){
				return 0;
			}else{
				return m_seekHelpTime;
			}			
		}
		set{
			if(m_seekHelpTime != value){
				// The first assignment after -1 is silent; later changes notify the guild screens.
				if(m_seekHelpTime == -1){
					m_seekHelpTime = value;
				}else{
					m_seekHelpTime = value;
					ClientData.guildData.dispatchEventWith(GuildData.Guild_Denote_Time_Change);
				}
			}
		}
	}
	public int denoteTime{
		get{
			if(m_denoteTime == 0){
				return 0;
			}
			// Seconds left in a 24h cooldown since the last donation, floored at 0; for example a
			// donation 86000 s ago gives 400. A stored 0 means donation is allowed now.
			int t = Mathf.Max(86400 - (int)(ClientData.system.systemtime - m_denoteTime), 0);
			return t;
		}
		set{
			if(m_denoteTime != value){
				m_denoteTime = value;
			}
		}
	}

	public int denoteTotal{
		get{ return m_denoteTotal; }
		set{
			if(m_denoteTotal != value){
				m_denoteTotal = value;
			}
		}
	}

	public int facebookState{
		get{ return m_facebookState; }
		set{
			if(m_facebookState != value){
				m_facebookState = value;
			}
		}
	}
}

public class UserDataState{
	
	public bool laterRefreshGold;
	public bool laterRefreshDiamond;
	public bool laterRefreshExp;

}

public class UserHeroData{
	public int live;			//生命
	public int armor;			//护甲
	public int attack;			//攻击
	public int sunder;			//破甲
	public int defence;			//防御
	public int crit;			//暴击
	public int tenacity;		//韧性
	public int hitting;			//命中
	public int dodge;			//闪避
	public int baseArmor;			//护甲
}
