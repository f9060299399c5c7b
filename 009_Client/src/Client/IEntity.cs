using Engine;
using UnityEngine;

namespace Client
{
    #region commpent
    /// <summary>
    /// EntityCommpent_Max is one past the last real component (value 3). Add new components before
    /// it and raise its value.
    /// </summary>
    public enum EntityCommpent
    {
        EntityCommpent_Visual = 1,
        EntityCommpent_Move = 2,
        EntityCommpent_Max = 3,
    }
    public interface IEntityCommpent
    {
        IEntity GetOwner();
        void Update();
        /// <summary>
        /// Components receive the same EntityMessage codes as IEntity.OnMessage and may return a
        /// result, for example the query messages IsMove and IsAir.
        /// </summary>
        object OnMessage(EntityMessage cmd, object param = null);
        void Close();
    }
    #endregion

    #region Massage
    /// <summary>
    /// Values are explicit and contiguous from 1 to 27. Keep them unchanged if any are stored or
    /// sent, and append new ones at the end.
    /// </summary>
    public enum EntityMessage
    {
        //外形接口
        EntityCommand_SetPos = 1,
        EntityCommand_SetRotateX = 2,
        EntityCommand_SetRotateY = 3,
        EntityCommand_SetRotate = 4,
        EntityCommand_SetScale = 5,
        EntityCommand_PlayAni = 6,
        EntityCommand_PauseAni = 7,
        EntityCommand_ResumeAni = 8,
        EntityCommand_ChangePart = 9,
        EntityCommand_AddLinkObj = 10,
        EntityCommand_RemoveLinkObj = 11,
        EntityCommand_LookAt = 12,
        EntityCommand_RotateY = 13,
        //移动接口
        EntityCommand_Move = 14,
        EntityCommand_MoveTo = 15,
        EntityCommand_IsMove = 16,
        EntityCommand_IsAir = 17,
        EntityCommand_StopMove = 18,
        EntityCommand_Jump = 19,
        EntityCommand_Fly = 20,
        EntityCommand_ChangeMovePoint = 21,
        EntityCommand_ChangeDir = 22,
        EntityCommand_PauseMotion = 23,
        EntityCommand_ResumeMotion = 24,
        EntityCommand_ChangeTargetPoint = 25,
        EntityCommand_StopMoveNoEvent = 26,
        EntityCommand_GetNextMoveSpeedDic = 27,

    }

    /// <summary>
    /// Payload for EntityCommand_PlayAni. As a struct it is copied when boxed into the object
    /// parameter, so changing it after sending has no effect on the message.
    /// </summary>
    public struct playAni
    {
        public string strAcionName;
        public int nStartFrame;
        public float fSpeed;
        public float fBlendTime;
        public int nLoop;
        public bool dontRePlaySameAni;
    }

    public struct ChangePart
    {
        public string strPartName;
        public string strResName;
    }

    public struct AddLinkObj
    {
        public string strRenderObj;
        public string strLinkName;
        public Vector3 vOffset;
        public Vector3 rotate;
        public int nFollowType;
    }

    public struct LookAt
    {
        public Vector3 vTarget;
        public Vector3 vUp;
    }

    /// <summary>
    /// Payload for EntityCommand_Move and MoveTo. The param field carries any extra data for the
    /// handler.
    /// </summary>
    public struct Move
    {
        public string strRunAct;
        public float m_dir;
        public Vector3 m_target;
        public bool useYspeed;
        public float m_speed;
        public float m_AcceleratedSpeed;
        public bool ZeroSpeedStop;
        public bool m_useMovePoint;
        public object param;
    }

    /// <summary>
    /// Payload for EntityCommand_Jump. TargetY is used together with hasTarget.
    /// </summary>
    public struct Jump
    {
        public float upPow;
        public float acceleratedupPow;
        public bool ZeroUpStop;
        public bool hasTarget;
        public float TargetY;
    }

    /// <summary>
    /// JumpToGround = 0 is the default, so a fresh JumpState reads as grounded.
    /// </summary>
    public enum JumpState
    {
        JumpToGround = 0,
        JumpRise = 1,
        JumpFall = 2,
    }

    #endregion

    #region data

    /// <summary>
    /// Members are implicit from Character = 0, so inserting an item in the middle renumbers
    /// everything after it.
    /// </summary>
    public enum CharacterType
    {
        Character,
        Monster,
        Item,
        ArmorBoss,
        SuperArmorBoss,
        Projectile,
        SUMMONER,
        Building,
        CardSkill, //卡牌技能
        NivoseSkill, //气溶胶技能
    }

    public enum WeaponType
    {
        None = 0,
        BroadSword = 1,
        DualBlades = 2,
        Sickle = 3,
    }

    /// <summary>
    /// The values are bit flags (1, 2, 4) that can be OR-combined, for example CloseTerrain | Wall
    /// = 3. The type is not marked [Flags], though, so ToString shows the number.
    /// </summary>
    public enum ColliderCheckType
    {
        ColliderCheckType_null = 0, 
        ColliderCheckType_CloseTerrain = 1, 
        ColliderCheckType_Wall = 1 << 1,   
        ColliderCheckType_DynamicObj = 1 << 2,          
    }

    /// <summary>
    /// ColliderCheckType_TerrainObj is 3, which equals Terrain | Wall. A bitwise test for Terrain
    /// or Wall will therefore also match TerrainObj.
    /// </summary>
    public enum ColliderObjType
    {
        ColliderCheckType_null = 0,
        ColliderCheckType_Terrain = 1,
        ColliderCheckType_Wall = 1 << 1,
        ColliderCheckType_TerrainObj = 3,
        ColliderCheckType_DynamicObj = 4,
    }
    /// <summary>
    /// Implicit values starting from CharState_Normal = 0; keep the order if the numbers are
    /// compared or sent.
    /// </summary>
    public enum CharState
    {
        CharState_Normal,
        CharState_Attack,
        CharState_Hurt,
        CharState_Dead,
        CharState_Freeze,
        Char_HurtBingBone,//人形怪 Char_HurtBing only used by Monster ,other char use CharState_Freeze.
        Char_HurtLie, //人形怪 静条怪 趴下状态
        Char_DropItem,
        CharState_Swoon, //眩晕，stun（命中时角色立刻释放受击动作）
    }

    public enum HurtState
    {
        Hurt_Normal,
        Hurt_HurtLie,
    }

    /// <summary>
    /// The values run 1 to 3 in size order, so a larger value means a bigger body.
    /// </summary>
    public enum BodySize
    {
        small = 1,
        middle = 2,
        big = 3,
    }

    #endregion

    public interface IEntity
    {
        #region  logic

        /// <summary>
        /// A cached entity is marked for reuse. reset() returns it to its initial state.
        /// </summary>
        bool cached { get; set; }       //是否缓存实体

        void Release();
        uint getRenderObjId();
        void reset();   //重置成初始状态
        void restart();//重启

        void Update(float dt);
        void SetData(CharacterData data);
        CharacterData GetData();

        int GetID();
        string strEntityName { get; }

        Node GetNode();

        void SetCallback(IEntityCallback callback);
        object OnMessage(EntityMessage cmd, object param = null);

        //commpent
        void AddCommpent(EntityCommpent entityCommpent);
        IEntityCommpent GetCommpent(EntityCommpent entityCommpent);

        //设置影子高度
        void SetShadowHeight(float h);
        //设置消融度
        void SetDissolveAmount(float a);

        Vector3 GetPos();
        Vector3 GetDir();
        Vector3 GetRotate();
        Transform GetTransForm();

        void OpenOrcloseCollider(bool b = false);
        void setHitBox(Vector3 center, float height = 2f, float Radius = 0.5f);

        ColliderCheckType GetColliderCheckFlag();
        void setColliderCheckFlag(ColliderCheckType type);
        
        /// <summary>
        /// Both names are passed by ref, so the implementation may rewrite the caller's strings.
        /// </summary>
        void ChangePart(ref string strPartName, ref string strResourceName, string strMaterialName = "");

        bool hasAni(string strAcionName);

        bool dead { get; }

        void SetMainCloor(Color color);
        void SetEdgeWidth(float  _edgeWidth);
        void SetEdgePower(float _edgePower);
        void SetEdgeColor(Color color);

        Color GetMainCloor();
        Color GetEdgeCloor();
        float GetEdgeWidth();
        float GetEdgePower();

        void SetLightDir(Vector4 lightDir);
        void SetShadowrDir(Vector4 shadowDir);

        void SetSpecularColor(Vector4 specularColor);

        #endregion
    }

    


    
}
