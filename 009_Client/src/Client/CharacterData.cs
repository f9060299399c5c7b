using Engine;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Client
{
    /// <summary>
    /// Plain data bag for one character. It has no logic, so every rule about these fields lives in
    /// the systems that read and write them.
    /// </summary>
    [System.Serializable]

    public class CharacterData
    {
        public Dictionary<string, int> ServerBeHurtDic;

        public CharacterType charType;
        
        public string aiName;
        public Vector3 patrolingPoint;
        public Vector3 backPoint;

        public float aiPutMonsterCD;
        public float aiPutMonsterBackCD;
        public float aiCheckNearMonsterCD;
        public float aiTrackCD;
        public float aiToPatrolCD;

        public Vector3 birthPoint;
        public int camp;
        public bool hitCheck;
        public int pvpId;

        public int ObjViewID;      //记录资源ID，用于区分假人角色和真实玩家角色，  == -1为真实角色，否则为AI假角色
        public bool bearEnabled;

        public int liftTime;       // <= 的时候，当前角色发安全消失

        public bool isUseHeroId;   //记录人物信息是否取自万象通脉, true:取自万象 ， false ： 取自怪物表
        /// <summary>
        /// For monsters this holds only the low 16 bits of the group id, so two groups that share
        /// those bits get the same value here.
        /// </summary>
        public int bloodlineID;       //记录人物血脉  ～怪物用集团id的低16位替代

        public bool myPlayer = false; //记录此用户是不是本地玩家

        public long charUUid;
        public int level;
        public string TemplateName;
        public int Title;
        public string Icon;
        public int job;
        public int HeroType;
        public int SEX;

        public int[] SkillIDlist;
        public int[] SkillLVlist;
        public Dictionary<string, SkillData> SkillDataDic;

        public int addHurt;
        public int subHurt;
        public int critHurt;
        public string godSummonerModelId;
        public int totalDamage;
        public int[] DropItemCharIdList;

        public bool Syn;
        public bool isDead = false;
        public Vector3 deadPoint;

        /// <summary>
        /// Starts at 100 rather than 0, so projectile indices counted up from here begin at 100.
        /// </summary>
        public int projecTileIdx = 100;    //投射物ID
        public int myFlyIdx = 0;

        public int parentPvpId =0;

        /// <summary>
        /// A plain bool, so data from the server overwrites it outright instead of being merged.
        /// </summary>
        public bool aiProjectMonster = false;     //修改为bool,服务器数据直接覆盖

        public float skillSpeed = 1.0f;                 //技能速度   
        public float moveSpeed = 1.0f;                   //移动速度
        /// <summary>
        /// Unlike skillSpeed and moveSpeed, which default to a multiplier of 1.0, this defaults to
        /// 1000.
        /// </summary>
        public float movePoint = 1000;            //移动值


        public float height =2;
        public float radius = 0.5f;

        public float mySkillSoulCount;

        public int NethitIdx = 0;
        public int hitIdx = 0;

        public BodySize bodySize = BodySize.middle;
        public float weight = 1.0f;
        public float charAutoMoveAtkViewRadius = 0f;

        public AIState aiState = AIState.AI_PATROL;
        public bool isFindPathed = false;

        public bool isAutoMoveFindPathed = false;
        /// <summary>
        /// UInt16, so ids above 65535 wrap around.
        /// </summary>
        public UInt16 PathedId = 0;

        /// <summary>
        /// Created empty, never null. CharacterBaseProperty reads and writes this list directly
        /// through its own CharacterData.
        /// </summary>
        public List<Vector3> patrolingPointList = new List<Vector3>();    //巡逻点列表
        public bool patrolingDir = true;
        public float patrolingRadius = 0f;                                //巡逻半径
        public float patrolingViewRadius = 0f;                            //视野半径
        public float patrolingViewAngle = 0f;                             //视野角度     

        public float warningViewRadius = 0f;                              //警戒视野半径     //--显示丫鬟巡逻检测范围（普通攻击范围）


        public bool isAddForce = false;
        public float flyingHeight = 0f;

        public bool isAirMonster = false;
        public float traceDistance = 0f;          //追踪距离
        public float attackTimeCrit = 0f;
        public bool isUseCrit = false;
        public AttPriorityType attPriorityType = AttPriorityType.Role_First;    //攻击优先级  1 角色优先  2  怪物优先  3  建筑优先;
        public AttMonsterType attMonsterType = AttMonsterType.AttMonster_Default;    //攻击优先级怪物类型  1 只攻怪物类型， 2 被动，3 主动  
        public BuildingType buildingType = BuildingType.None;

        public int myBuildHp = 0;        //建筑用血量
        public float hurtBackBuildCd = 0;

        public float attackTime = 0;                     //攻击时间
        public float attackLiftTime = 0;                 //面对攻击目标的时间
        public float findTime = 0.5f;                    //搜索攻击目标
        public bool isAttacking = false;                 //是否正在攻击

        public float chargeTime = 0f;

        public WeaponType weaponType = WeaponType.None;
        public  List<WeaponType>  weaponList = new List<WeaponType>();

        public string weaponState = "";

        public List<HatredData> hatredList = new List<HatredData>();
        public string pvpName = "";

        public int CharId = 0; 
        public string resObjName = "";
        public string modelName = "";
        public bool isLie = false;
        public bool isStandUp = false;
        public bool lowFLy = false;

        public bool isNumb = false;
        public bool isFly = false;
        public bool isSwoon = false;    //眩晕，不能移动等操作

        public bool isCharge = false;

        public bool isInGame = false;


        /// <summary>
        /// Stats are held in CenterStarInt rather than int. LiveGroove alone starts at 1; every
        /// other stat starts at 0.
        /// </summary>
        public CenterStarInt battlePower = new CenterStarInt(0);	///	属性计算用战 斗	力					
        public CenterStarInt bornSuperArmLevel = new CenterStarInt(0);	///	基础霸体									
        public CenterStarInt LiveGroove = new CenterStarInt(1);	///	基础	生命	吃	血			生命	实时	吃	血量		
        public CenterStarInt HpMax = new CenterStarInt(0);	///	生命	总量	生	命	上	限	技	能	计	算		
        public CenterStarInt HpCur = new CenterStarInt(0);	///	生命	现状	当	前	血	量						
        public CenterStarInt ArmorMax = new CenterStarInt(0);	///		护	盾		护	盾	上	限			护	盾
        public CenterStarInt ArmorCur = new CenterStarInt(0);	///		抵	防		当	前	抵	防				盾
        public CenterStarInt AngerMax = new CenterStarInt(0);	///	技	能	点		技	能	点	上	限			技	能点
        public CenterStarInt AngerCur = new CenterStarInt(0);	///		能	量		当	前	能	量					
        public CenterStarInt Attack = new CenterStarInt(0);	///	常规	攻	击								攻	击
        public CenterStarInt Break = new CenterStarInt(0);	///	破	坏								破	坏	力	
        public CenterStarInt Defence = new CenterStarInt(0);	///	抵	挡
        public CenterStarInt Crit = new CenterStarInt(0);	///	会	心									会			心
        public CenterStarInt Tenacity = new CenterStarInt(0);	///	会	心	抵	抗							心抵	抗		
        public CenterStarInt Hit = new CenterStarInt(0);	///	命	中									命			中
        public CenterStarInt Dodge = new CenterStarInt(0);	///	闪	避									闪			避
        public bool isRobet = false;    //是否机器人
        public int CardId = -1;

    }
}
