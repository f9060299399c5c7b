/// <summary>
/// 网络协议集合
/// </summary>
public class NetType
{
	/// <summary>
	/// 二进制 没有消息体部分
	/// </summary>
	public const short G_SYNC_TIME 		= 20007;

	/// <summary>
	/// These three are static fields, not const, so they can be changed at run time and cannot be
	/// used as switch case labels.
	/// </summary>
	public static short S_C_SyncCreatSummoner = 120;
	public static short S_C_SyncBuffer = 10;
	public static short S_C_SyncCreatBuff = 11;
	
	/// <summary> 通知服务器的次数</summary>
	public const short S_C_LOGIN_OTHER 		= 2;  						// 账号被迫下线
	/// <summary>
	/// C_ ids are the values passed to NET.Send, which hands them to the PackageOut constructor.
	/// </summary>
	public const short C_LOGIN_GATEWAY 		= 20001;					// 心跳包
	
	public const short C_PLAYER_LOGIN 		= 5002;						// debug模式普通登陆
	/// <summary>
	/// This has the same value as G_SYNC_TIME, so both names give one packet id.
	/// </summary>
	public const short C_SYNC_TIME 			= 20007;					// 心跳包
	
	public const short C_SYNC_START_BATTLE_TIME  = 20021;//客户端发送时间
	
	public const short C_SYNC_BATTLE_TIME  	= 20020;//客户端发送时间
	
	public const short C_SJOIN_PVP 			= 5004;// 发送匹配协议
	
	/// <summary>
	/// Every id must fit in a short, at most 32767; the largest here are in the 25000s.
	/// </summary>
	public const short CR_LEAVE_MATCH_QUEUE 	= 25022;					// 要求离开匹配队列 5003移到battleServer上了
	
	public const short C_SBATTLE_READY 		= 5006;
	
	public const short C_S_ReLinkBattleInfo 	= 5015; 					// 重连游戏
	
	public const short C_S_ReLinkIsInBattle   = 5017;//查询是否在战斗中
	
	public const short C_S_USE_CARD			= 5007;						// 队员出牌
	
	public const short C_S_USE_UNIQUE_SKILL 	= 25018;					// 使用大招
	
	public const short C_S_ADD_UNIQUE_SKILL 	= 25019;					// 测试增加大招
	
	public const short C_SYNC_NET_SPEED 		= 25006;					// 同步客户端的网速
	
	public const short C_SyncPosition 		= 25001;					// 本体保持坐标
	
	public const short C_SyncStand 			= 25003;					// 本体停止
	
	public const short C_SyncAction 			= 5138;
	public const short C_SyncNormalState 		= 5153;
	public const short C_SyncKillMe 			= 5014;
	public const short C_S_SyncBattleInfo 		= 5016;
	
	public const short C_SyncUseSkillLink 	= 5146; 					// 使用技能连接
	
	public const short C_S_SYN_SKILLCLIENTHITFIRST = 5040;				// 发送客户端优先技能
	
	public const short C_SyncCreatSummoner 	= 5144;						// 同步宠物眷属召唤
	
	public const short C_SyncHurt 			= 5139;						// 请求结算伤害
	
	
	public const short C_SyncFollower 		= 5152;						// 通知跟随
	public const short C_SyncCreatBuff 		= 5154;						//客户端创建buff
	
	public const short C_PICK_UP_ITEM 		= 5172;						// 拾取物品;
	
	public const short C_BATTLE_TIC 			= 5008;						// 发送心跳包
	
	public const short C_PVP_LEAVE 			= 5005;						// 离开战场
	
	public const short C_PVP_RESTORE 			= 5009;						// 登录恢复战场数据

	/// <summary>
	/// CardSender sends several requests under this one id, with cardCmdId telling them apart: 3
	/// sets a battle card, 4 levels a card up and 5 changes the card group.
	/// </summary>
	public const short C_CARD_SHOW 			= 5010; //主界面卡片请求

	public const short C_LOCK_SCREEN		= 5012;  // 锁屏

	public const short C_UN_LOCK_SCREEN		= 5013;  // 解锁

	/// <summary>
	/// Box requests carry a BoxMsg with boxId set; the receive request also sets isDiamond.
	/// </summary>
	public const short C_START_BOX			= 5018;  // 打开宝箱

	public const short C_RECEIVE_BOX		= 5019;  // 领取宝箱

	public const short CR_BATTLE_MATCH_ROBET = 25017; // 救助一个玩家

	/// <summary>
	/// Voice is sent by id under C_CHAT_VOICE, while C_CHAT carries either text or inline voice
	/// data with its duration.
	/// </summary>
	public const short C_CHAT_VOICE = 5173; // 发送语音
	public const short C_CHAT		= 5011; // 聊天

	/// <summary>
	/// ChangeMainRole sends a CardCmdMsg under this id with only cardId set.
	/// </summary>
	public const short C_CHANGE_TEMPLATE_ID = 5021; // 设置当前主角ID

	public const short C_VIEW_MAIL_INFO = 5175; // 查看邮件内容
	/// <summary>
	/// Of the six mail ids, 5174, 5176 and 5177 are sent with no body, and the other three carry a
	/// mail id.
	/// </summary>
	public const short C_REQUEST_MAIL_LIST = 5174; // 邮箱内所有邮件概要
	public const short C_GET_ALL_MAIL_ATTACH = 5176; // 提取邮箱内所有附件
	public const short C_DELETE_ALL_MAIL	= 5177;  // 删除邮箱内所有邮件
	public const short C_GET_ONE_MAIL_ATTACH	= 5178;  // 提取一封邮件中的附件
	public const short C_DELETE_ONE_MAIL	= 5179;  // 删除一封邮件
	public const short C_SNEWBIE_JOINPVP 			= 5181;						// 新手发送匹配协议
	/// <summary>
	/// This id sits apart, in the 9000s, from the 5000s block that holds most lobby requests.
	/// </summary>
	public const short C_UPDATE_NOVICE	= 9007;  // 更新新手引导
	
	public const short CR_BATTLE_NEWBEE_OVER = 25021; // 新手引导战斗完成
	public const short C_SYNC_PLAYER_INFO = 5171; // 同步用户信息
	/// <summary>
	/// The guild ids run from 5022 to 5039, with 5032 and 5038 not assigned here; the guild battle
	/// join id is 5183.
	/// </summary>
	public const short C_GUILD_JOIN = 5022;//加入或创建公会
	public const short C_GUILD_CREATE = 5023;//加入或创建公会
	public const short C_GUILD_HANDLE_JOIN = 5024;//处理加入公会
	public const short C_GUILD_KICK_OFF = 5025;//踢人
	public const short C_GUILD_APPOINT = 5026;//委任
	public const short C_GUILD_SET = 5027;//公会设置
	public const short C_GUILD_EXIT = 5028;//退出公会
	public const short C_GUILD_DISMISS = 5029;//解散公会
	public const short C_GUILD_CARD_SEEK_HELP = 5030;//请求帮战
	public const short C_GUILD_CARD_GO_HELP = 5031;//前往帮战
	public const short C_GUILD = 5033;//请求当前公会信息
	public const short C_GUILD_SEARCH = 5034;//搜索公会
	public const short C_GUILD_INFO = 5035;//查看公会信息
	public const short C_GUILD_MEMBER_INFO = 5036;//查看公会成员信息
	public const short C_GUILD_CHALLEGE = 5037;//挑战公会列表
	public const short C_GUILD_CANCEL_CHALLEGE = 5039;//删除挑战列表中的公会
	public const short C_GUILD_JOIN_CHALLEGE_BATTLE = 5183;//加入公会战斗

	public const short C_SHOP_BUY = 5180; 					//商店购买商品

	public const short C_SHOP_CARD_BUY = 5184; 					//商店购买卡牌

	/// <summary>
	/// All five Facebook requests use FacebookMsg; only C_FACEBOOK_CHECK is sent with the platform
	/// value set.
	/// </summary>
	public const short C_FACEBOOK_CHECK = 5185; 					//验证Facebook
	public const short C_COMFIRM_FACEBOOK = 5186; 					//确认Facebook的关注
	public const short C_INVITE = 5187;					//邀请Facebook好友
	public const short C_INVITE_REWARD = 5188;					//Facebook邀请领取奖励
	public const short C_FACEBOOK_BIND_REWARD = 5189;					//Facebook绑定领取奖励
	/// <summary>
	/// 接收到服务器的协议
	/// </summary>
	public const short S_C_LOGIN_GATEWAY	 	= 1;						// 通知服务器的次数
	public const short S_C_PLAYER_LOGIN_DATA 	= 192;
	public const short S_C_PLAYER_INFO 		= 3;				// 角色数据
	public const short S_C_LANGUAGE_INFO 		= 19;			// 语言表
	public const short S_C_BOX_LIST 			= 20; 				// 宝箱数据

	public const short S_C_SYNCHRONIZED_TIME 	= 130;									// 时间同步

	public const short S_C_MATCH_SUCCEED 		= 4;			// 匹配成功，可以进行游戏服务器连接

	public const short S_C_START_BATTLE 		= 5;			// 可以开始游戏

	public const short S_C_USE_CARD_RESULT 	= 6; 									// 能否使用卡牌的结果

	public const short S_C_ADD_UNIQUE_SKILL 	= 182; 									// 卡牌增加大招

	public const short S_C_USE_UNIQUE_SKILL 	= 183; 									// 卡牌使用大招技能

	public const short S_C_PVP_OVER_TIME 		= 8; 			// 战斗结束了

	public const short S_C_PVP_OVER	 		= 7; 				// 没有设置使用游戏服务器，返回大厅继续游戏

	public const short S_C_IsInBattle 		= 18; 				// 查询是否在战斗中

	public const short S_C_CARD_SHOW 			= 12; 				// 界面初始显示所有卡牌

	/// <summary>
	/// Position and stand replies use the value one above their C_ request: 25001 gives 25002, and
	/// 25003 gives 25004.
	/// </summary>
	public const short S_C_SyncPosition 		= 25002; 								// 同步其他对象的坐标

	public const short S_C_SyncStand 			= 25004; 								// 同步角色站立的方向

	public const short S_CyncUseSkillLink 	= 179; 									// 同步使用技能的连接值
	public const short S_C_SyncAction 		= 114; 									// 同步动作
	public const short S_C_SyncHurt 			= 115; 									// 同步伤害
	public const short S_C_SyncSKillHurt_RESULT = 219; 								// 技能伤害结算
	public const short S_C_SYN_CLIENTFIRST_HURT = 218; 								// 客户端优先造成的伤害
	public const short S_C_SOUL_CHANGE 		= 223; 									// 造成技能伤害的灵魂结算修改
	public const short S_C_SynFollow 			= 128; 									// 同步跟随技能
	public const short S_C_DROP_ITEM 			= 24; 									// 掉落

	public const short S_C_PICK_ITEM 			= 25; 									// 拾取

	public const short S_C_UDP_INFO 			= 98; 									// udp信息
	public const short S_C_SyncBattleCurrentInfo = 17; 								// 同步战场状态
	public const short S_C_PVP_RESTORE 		= 9; 									// 登录恢复战场数据

	public const short S_C_CARD_ADD 			= 14; 									// 大厅卡牌增加

	public const short S_C_CARD_UPDATE 		= 13; 									// 大厅卡牌更新

	public const short S_C_BATTLE_LOCK_SCREEN = 15; // 战斗锁屏
	public const short S_C_BATTLE_HERO_OWER_CHANGE = 16; // 战斗英雄归属变更

	public const short S_C_START_BOX_RS     = 21; // 开宝箱返回
	public const short S_C_RECEIVE_BOX_RS   = 22; // 领取宝箱返回

	public const short S_C_CHAT_VOICE = 180; //语音信息

	public const short S_C_GCHAT	  = 20009;		// 通知某个协议

	public const short S_C_GET_ALL_CHATS = 181; //全部聊天记录
	public const short S_C_BUILD_DESTORY = 184;//建筑物被摧毁
	
	public const short S_C_VICTORY_POINT = 185;//战斗积分变动
	public const short S_C_ANSWER_MAIL_LIST = 186;//应答邮件列表
	public const short S_C_ANSWER_MAIL = 188;//应答邮件内容
	public const short S_C_MAIL_RESULT = 189;//邮件操作结果
	public const short S_C_PLAYER_NOVICE = 191;//新手引导数据

	public const short S_C_SYN_PLAYER_PROFILE = 193; // 同步用户配置数据
	//公会相关
	public const short S_C_GUILD_CREATE=194;//加入or创建公会结果
	public const short S_C_GUILD_JOIN=195;//申请加入公会
	public const short S_C_GUILD_JOIN_RESULT=213;//申请加入公会
	public const short S_C_GUILD_HANDLE_JOIN=196;//处理加入公会
	public const short S_C_GUILD_KICK_OFF=202;//踢人
	public const short S_C_GUILD_APPOINT=203;//委任 主+副->tmp 主+副  
	public const short S_C_GUILD_SET=201;//公会设置
	public const short S_C_GUILD_EXIT=198;//退出公会
	public const short S_C_GUILD=204;//返回当前公会信息
	public const short S_C_GUILD_SEARCH=205;//搜索公会返回
	public const short S_C_GUILD_INFO=206;//公会信息
	public const short S_C_GUILD_MEMBER_INFO=207;//公会成员信息
	public const short S_C_GUILD_CHALLEGE=208;//公会挑战
	public const short S_C_GUILD_CARD_SEEK_HELP=199;//0在帮派战请求帮助 1撤销帮助
	public const short S_C_GUILD_CANCEL_CHALLEGE=209;//取消挑战列表中的某个公会
	public const short S_C_GUILD_CARD_GO_HELP=200;//前往帮战
	public const short S_C_GUILD_JOIN_BATTLE_FAILED=210;//人数不足提示
	public const short S_C_GUILD_MENBER_CHANGE=211;//公会成员变动减点
	public const short S_C_PVP_GUILD_OVER=212;//击杀成员数量

	public const short S_C_GUILD_HELP_GOLD_EFECT=214;//请求帮助转金币效果

	public const short S_C_SHOP_CARD_INFO=215;//神秘商店卡牌信息

	//商城
	public const short S_C_SHOP_BUY_RS=190;//购买商品结果通知

	public const short S_C_SHOP_CARD_BUY_RS=216;//购买卡牌结果通知

	public const short S_C_FACEBOOK_CHECK_RS=217;//验证Facebook结果通知

	public const short S_C_COMFIRM_FACEBOOK_RS=222;//确认Facebook结果返回

	public const short S_C_INVITE_RS=220;//邀请Facebook结果返回

	public const short S_C_INVITE_REWARD_RS=221;//领取Facebook邀请奖励

	/// <summary>
	/// The class holds only constants and static fields, and the constructor does nothing.
	/// </summary>
	public NetType()
	{
	}
}
