/*
 * Declares the enums for camera following, attack targeting and building kinds, and the character
 * system contract that creates, finds, targets and removes units as IObjView. Callers create a
 * unit from table data with CreateCharacterByCFGData or directly with CreateCharacter, and read
 * lists of all, building, monster or player units. Targets are picked by radius and angle, and one
 * unit is marked as the main character.
 */
using Engine;
using System.Collections.Generic;
using UnityEngine;

namespace Client
{
    public enum CameraFollowType
    {
        NotFollow, //不跟随
        HorizontalAngleFollow, //水平面不跟随, 重力方向为垂直方向
        VerticalAngleFollow, //垂直水平面不跟随，垂直重力方向为垂直方向
        AnyAngleFollow, //任意角度不跟随
        HorizontalPosFollow, //水平面不跟随 重力方向为垂直方向
        VerticalPosFollow, //垂直水平面不跟随，垂直重力方向为垂直方向
        AnyPosFollow, //任意位置不跟随
    }

    /// <summary>
    /// Targeting values 1 to 3 are the real kinds; the unset value 0 is declared last, and ALL is
    /// only another name for All, so the two compare equal.
    /// </summary>
    public enum AttMonsterType
    {
        All = 1,                   //全部都打
        Ground = 2,                //只打地面上的
        OnlyBuilding = 3,          // 只打建筑
        ALL = All,
        AttMonster_Default = 0,    // 未设置
    }

    /// <summary>
    /// Several names share a value: Role_First and CHARACTER_PRIORITY both equal 2, so a switch may
    /// list only one of them as a case. EXCLUSIVE takes 6 explicitly to stay apart from NearChar's
    /// 5.
    /// </summary>
    public enum AttPriorityType
    {
        MosterPriority = 1,        //怪优先
        CharacterPriority = 2,     //人优先
        OnlyBuilding = 3,          // 只打建筑
        NotBuilding = 4,           // 忽略建筑
        NearChar = 5,              // 普攻只砍怪 其他攻击范围内主角优先
        MONSTER_PRIORITY = MosterPriority,
        CHARACTER_PRIORITY = CharacterPriority,
        Role_First = CharacterPriority,
        BUILDING_PRIORITY = OnlyBuilding,
        currencyMonsterPriority = NearChar,
        EXCLUSIVE = 6,             // 本方主角专用（不来自表）
    }

    /// <summary>
    /// EMNU is given 4 explicitly; left implicit it would follow the alias TOWER (2) and take 3,
    /// the same as GeneralBuilding.
    /// </summary>
    public enum BuildingType
    {
        None = 0,
        MainBuilding = 1,                    // 水晶
        DefenseBuilding = 2,                 // 箭塔
        GeneralBuilding = 3,                 // 一般建筑物，旗子
        HERO_MAIN_BASE = MainBuilding,
        TOWER = DefenseBuilding,
        EMNU = 4,
        Coveiro = 5,
        HellHouse = 6,
               
    }


    public interface ICharacterSystem
    {
        void Update(float dt);

        /// <summary>
        /// 返回本方怪的数量 false 为查询蓝方的怪 
        /// </summary>
        /// <param name="camp">默认为蓝方</param>
        int getCampMonsterCount(int camp = 1);

        /// <summary>
        /// 获得单位列表
        /// </summary>
        List<IObjView> getAllCharacterList();

        List<IObjView> getAllBuildingList();

        List<IObjView> getAllMonsterList();

        List<IObjView> getAllPlayerList();

        /// <param name="charId">数据模板编码</param>
        /// <param name="ctrlType">玩家ai控制类型</param>
        /// <param name="avatarComCallback">创建表现的回掉</param>
        /// <param name="pvpId">唯一id</param>
        /// <param name="isMyPlayer">是否是自己控制的角色</param>
        IObjView CreateCharacterByCFGData(int charId, CtrlType ctrlType, bool isMyPlayer = false, int pvpId = -1, OnCreateRenderObj avatarComCallback = null,int camp = 2);
        /// <summary>
        /// CreateCharacterByCFGData defaults camp to 2 but this overload defaults it to 1, so
        /// callers that omit camp get different camps from the two methods.
        /// </summary>
        IObjView CreateCharacter(string objName, CharacterType charType, CtrlType ctrlType, string url, bool isMyPlayer = false, int pvpId = -1, OnCreateRenderObj avatarComCallback = null, string modelName = "", int parentPvpId = -1, int camp = 1);

        IObjView getCharacterById(int id);

        /// <param name="flyIdx">用于飞行车设定</param>
        IObjView getCharacterByPvpId(int PvpId, int flyIdx = -1);

        /// <summary>
        /// Defaults are radius 5 and angle 45. chkMyTarget shares them and adds an explicit
        /// position, objPs.
        /// </summary>
        IObjView getTarget(IObjView obj, float radius = 5.0f, float angle = 45.0f, bool getNear = false, bool chkHatred = false);
        IObjView chkMyTarget(IObjView obj, Vector3 objPs, float radius = 5.0f, float angle = 45.0f);

        void setMainCharacter(IObjView obj);
        IObjView getMainCharacter();

        void DelCharacter();
        void RemoveCharacter(IObjView objView);

        // 创建角色数据
        CharacterData CreatCharacterData(ref IObjView obj, int pvpId, CharacterType charType, string ResobjName, string modelName = "", int parentPvpId = -1);
        // 根据pvpId获取角色数据
        CharacterData getCharacterDataByPvpId(int id, int flyIdx = -1);
        /// <summary>
        /// 设定角色数据通过配置数据
        /// </summary>
        /// <param name="charD">角色数据引用</param>
        /// <param name="charTs">角色配置数据</param>
        /// <param name="charMdTs">模型配置数据</param>
        void initCharacterDataByCfgData(CharacterData charD, t_s_character charTs, t_s_charModel charMdTs);

       
        bool isDebug { get; set; }

        void setTargetRange(IObjView target); //设置目标身上的范围提示

    }
}
