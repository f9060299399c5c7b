/*
 * Defines a message-driven entity model. An IEntity is driven by sending an EntityMessage, with an
 * optional boxed payload, to OnMessage, and the components added with AddCommpent take the same
 * message type through IEntityCommpent.OnMessage. The enums give commands, components, character
 * kinds, states and collider categories several names with shared values, so callers using
 * different spellings reach the same value. The structs are named after the commands they go with
 * (animation, part change, linked objects, look-at, move, jump), and IEntity adds position,
 * collider, shader colour and life-cycle calls.
 */
using Engine;
using UnityEngine;

namespace Client
{
    #region commpent
    /// <summary>
    /// Values 1 and 2 are the two real components, and EntityCommpent_Max, 3, is one past the
    /// highest. Every alias below resolves to 1 or 2, so a callee cannot tell NavMeshCorrect from
    /// EntityCommpent_Move.
    /// </summary>
    public enum EntityCommpent
    {
        EntityCommpent_Visual = 1,
        EntityCommpent_Move = 2,
        EntityCommpent_Max = 3,
        // Other spellings used by the callers; Entity.AddCommpent builds only Visual and Move, and
        // the components that callers add in pairs (NavMeshCorrect + AniplayControl, ownerCtr +
        // syncCtr) together give an entity both. Dispacher names the Move component as the
        // dispatcher of Move_End and Jump_* events.
        ENTITY_CMD_STATE_CHANGE = EntityCommpent_Visual,
        AniplayControl = EntityCommpent_Visual,
        syncCtr = EntityCommpent_Visual,
        ENTITY_CMD_MOVE = EntityCommpent_Move,
        EC_MOVE = EntityCommpent_Move,
        NavMeshCorrect = EntityCommpent_Move,
        ownerCtr = EntityCommpent_Move,
        Dispacher = EntityCommpent_Move,
        GCOMMPENT_GEVENT_DISPATCHER = EntityCommpent_Move,
    }
    /// <summary>
    /// A component reports its owning entity through GetOwner, takes the same EntityMessage
    /// commands as the entity and returns an object result; Close ends it.
    /// </summary>
    public interface IEntityCommpent
    {
        IEntity GetOwner();
        void Update();
        object OnMessage(EntityMessage cmd, object param = null);
        void Close();
    }
    #endregion

    #region Massage
    /// <summary>
    /// Commands are numbered 1 to 27 in two groups, appearance then movement. The aliases reuse
    /// those numbers, and the last block continues explicitly from 28 so no new command collides
    /// with an alias.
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
        //其他拼写：与上面的消息同值 (other spellings of the messages above)
        ENTITY_CMD_LOCATE = EntityCommand_SetPos,
        SetPos = EntityCommand_SetPos,
        SetAttr = EntityCommand_SetPos,
        SetRotate = EntityCommand_SetRotateY,          // payload is a float yaw
        SetDirByAngle = EntityCommand_SetRotateY,
        EntityCommand_SetDir = EntityCommand_SetRotateY,
        EntityCommand_SetAngle = EntityCommand_SetRotate, // payload is a Vector3 of euler angles
        EM_SET_DIRECTION = EntityCommand_SetRotate,
        EMSG_SET_LOCALSCALE = EntityCommand_SetScale,
        EntityCommand_PlayAction = EntityCommand_PlayAni,
        MSG_PLAY_ANIMATION = EntityCommand_PlayAni,
        EM_CHANGE_ACTION = EntityCommand_PlayAni,
        EntityCommand_Pause = EntityCommand_PauseAni,
        EntityCommand_Resume = EntityCommand_ResumeAni,
        ENTITY_CMD_MOVE = EntityCommand_Move,
        EM_MOVE = EntityCommand_Move,
        MSG_MOVE = EntityCommand_Move,
        /// <summary>
        /// A move-speed change carries the same value, 14, as a move command, so a handler for
        /// EntityCommand_Move also receives these two names.
        /// </summary>
        EntityCommand_SetMoveSpeed = EntityCommand_Move,
        EM_CHANGE_MOVESPEED = EntityCommand_Move,
        ENTITY_CMD_MOVE_TO = EntityCommand_MoveTo,
        MSG_MOVE_TO = EntityCommand_MoveTo,
        LinearMove = EntityCommand_MoveTo,
        ENTITY_CMD_IS_MOVE = EntityCommand_IsMove,
        // A move under way can be turned at once (its path set anew); else the caller starts one.
        EM_SETDIRFAST = EntityCommand_IsMove,
        ENTITY_CMD_IS_AIR = EntityCommand_IsAir,
        GetAir = EntityCommand_IsAir,
        ENTITY_CMD_STOPMOVE = EntityCommand_StopMove,
        Stop = EntityCommand_StopMove,
        MSG_RUN_TO_IDLE = EntityCommand_StopMove,
        ENTITY_CMD_JUMP = EntityCommand_Jump,
        EM_JUMP = EntityCommand_Jump,
        MSG_JUMP = EntityCommand_Jump,
        ENTITY_CMD_ChangeDir = EntityCommand_ChangeDir,
        ENTITY_CMD_PAUSE_MOTION = EntityCommand_PauseMotion,
        EntityCommand_Moving = EntityCommand_PauseMotion,
        ENTITY_CMD_RESUME_MOTION = EntityCommand_ResumeMotion,
        EntityCommand_ResumeMoving = EntityCommand_ResumeMotion,
        ENTITY_CMD_UPDATE_TARGET_POINT = EntityCommand_ChangeTargetPoint,
        EM_SET_MOVE_TARGET = EntityCommand_ChangeTargetPoint,
        EM_SETMOVEPATH = EntityCommand_ChangeTargetPoint,
        MSG_GETTARGETPOINT = EntityCommand_ChangeTargetPoint,
        ENTITY_CMD_STOPMOVE_NOEVENT = EntityCommand_StopMoveNoEvent,
        ENTITY_CMD_GET_NEXT_POS_BY_MOVESPEED = EntityCommand_GetNextMoveSpeedDic,
        //没有对应的消息：新值 (messages of their own; no component handles them yet)
        EM_UNABLE_AI_MOVE = 28,
        EM_ENABLE_AI_MOVE = 29,
        EM_UNABLE_AI = 30,
        EM_ENABLE_AI = 31,
        EM_ClearHurtTarget = 32,
        MSG_HIT = 33,           // a synced hit broke the bearer's armour; payload is the hit point
        MSG_IS_MONSTER = 34,

    }

    /// <summary>
    /// The payload structs are value types, so boxing one into OnMessage's object parameter copies
    /// it; changes the receiver makes to that copy do not reach the sender's variable.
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
    /// The move carries both a direction, m_dir, and a target point, m_target, along with a speed
    /// and an acceleration. param is an untyped extra payload that the receiver has to cast.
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
    /// Jump payload with an upward power and its acceleration, and a target height in TargetY
    /// alongside the hasTarget flag.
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
    /// default(JumpState) is 0, JumpToGround, which is also named NULL, so a new or zeroed state
    /// reads as on the ground.
    /// </summary>
    public enum JumpState
    {
        JumpToGround = 0,
        JumpRise = 1,
        JumpFall = 2,
        NULL = JumpToGround,
        JUMPRISE = JumpRise,
        JUMPFALL = JumpFall,
    }

    #endregion

    #region data

    /// <summary>
    /// Kinds 0 to 9 are implicit, in declaration order. default(CharacterType) is therefore 0,
    /// Character, so an unset field reads as a hero.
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
        // Other spellings of the kinds above (table CharType 0 is the hero, 1 the monster).
        // Later members need explicit values: an implicit one would follow the alias before it.
        CHARACTER = Character,
        Player = Character,
        PLAYER = Character,
        HERO = Character,
        PCT_HERO = Character,
        ROLE = Character,
        MONSTER = Monster,
        PCT_MONSTER = Monster,
        ITEM = Item,
        DROP_ITEM = Item,
        ARMOR_BOSS = ArmorBoss,
        Boss = ArmorBoss,
        BOSS = ArmorBoss,
        SUPER_ARMOR_BOSS = SuperArmorBoss,
        BUFF = Projectile,
        PLAYER_FLY_TOOL = Projectile, //玩家飞行物
        FLY_ID = Projectile,
        SUMMON_OBJ = SUMMONER,
        BUILDING = Building,
        TOWER = Building,
        Monster_GroundBuilding = Building,
        CARDSKILL = CardSkill,
        Card = CardSkill,
        NIVOSESKILL = NivoseSkill,
        Skill = NivoseSkill,
        // Kinds of their own.
        Soldier = 10,
        TROOP = 11,
        PVP_ROBOT = 12,
        ARENA_ROBOT = 13,
        FACTION_BOSS = 14,
        BUFFER_PUSH = 15,
        CT_Mech = 16,
        ZANSHI = 17,
        CLONE = 18,
    }

    public enum WeaponType
    {
        None = 0,
        BroadSword = 1,
        DualBlades = 2,
        Sickle = 3,
        // Weapon slots 1 to 3 (action prefix "0N_", model part weapon_0N).
        NULL = None,
        CHOU = BroadSword,
        sword = BroadSword,
        WAND = DualBlades,
        pole = DualBlades,
        SHOT = Sickle,
        gun = Sickle,
    }

    /// <summary>
    /// Values from 1 up are single bits (1, 2, 4, 8, 16, 32), so checks combine with OR:
    /// CloseTerrain | Wall is 3. Without a [Flags] attribute, ToString on such a combination prints
    /// the number "3" instead of names.
    /// </summary>
    public enum ColliderCheckType
    {
        ColliderCheckType_null = 0, 
        ColliderCheckType_CloseTerrain = 1, 
        ColliderCheckType_Wall = 1 << 1,   
        ColliderCheckType_DynamicObj = 1 << 2,          
        Null = ColliderCheckType_null,
        Capsule = 1 << 3,
        CheckCharactersRange = 1 << 4,
        CheckClient = 1 << 5,
    }

    /// <summary>
    /// Unlike ColliderCheckType, TerrainObj is 3, which equals Terrain (1) OR Wall (2), so a test
    /// on either of those bits also matches it; DynamicObj is 4.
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
    /// States 0 to 8 are implicit, in order; the upper-case names and StateSpace are aliases of
    /// them, so StateSpace equals CharState_Swoon, 8.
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
        NORMAL = CharState_Normal,
        ATTACK = CharState_Attack,
        HURT = CharState_Hurt,
        DEAD = CharState_Dead,
        ICE = CharState_Freeze,
        HURT_LIE = Char_HurtLie,
        StateSpace = CharState_Swoon, //眩晕时进入
    }

    public enum HurtState
    {
        Hurt_Normal,
        Hurt_HurtLie,
    }

    /// <summary>
    /// Sizes start at 1, so default(BodySize), 0, has no name. VERYBIG, 4, is the only size with a
    /// single spelling.
    /// </summary>
    public enum BodySize
    {
        small = 1,
        middle = 2,
        big = 3,
        Small = small,
        Medium = middle,
        Big = big,
        BIG = big,
        VERYBIG = 4,
    }

    #endregion

    /// <summary>
    /// An entity is driven through OnMessage and its components. GetID returns an int, while
    /// getRenderObjId returns a uint for the render object.
    /// </summary>
    public interface IEntity
    {
        #region  logic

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
        /// <summary>
        /// Takes the same EntityMessage commands as the components and returns an object, so the
        /// caller casts the result to whatever type that command yields.
        /// </summary>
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
        /// <summary>
        /// Same defaults as IObjView.setHitBox (height 2, radius 0.5), without its head box offset.
        /// </summary>
        void setHitBox(Vector3 center, float height = 2f, float Radius = 0.5f);

        ColliderCheckType GetColliderCheckFlag();
        /// <summary>
        /// Takes a ColliderCheckType that may be several bits ORed together, for example 3 for
        /// CloseTerrain and Wall.
        /// </summary>
        void setColliderCheckFlag(ColliderCheckType type);
        
        /// <summary>
        /// Both names are passed by ref, so the implementation may replace the caller's strings,
        /// and callers must pass variables, not literals.
        /// </summary>
        void ChangePart(ref string strPartName, ref string strResourceName, string strMaterialName = "");

        bool hasAni(string strAcionName);

        bool dead { get; }

        /// <summary>
        /// Each colour or edge setter has a matching getter below, so a caller can read a value
        /// before changing it and set it back later.
        /// </summary>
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
