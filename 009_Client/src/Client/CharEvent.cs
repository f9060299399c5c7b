namespace Client
{
    /// <summary>
    /// 角色绑定事件结构
    /// </summary>
    public class CharEvent
    {
        /// <summary>
        /// Listeners match these by string value, and the fields are not readonly. Reassigning or
        /// respelling one disconnects senders from receivers, and casing is not uniform (be_dead,
        /// State_Normal), so copy values exactly.
        /// </summary>
        public static string BE_DEAD = "be_dead";
        public static string READ_DEAD = "READ_DEAD";
        /// <summary>
        /// 攻击判定
        /// </summary>
        public static string Hit_Attack = "Hit_Attack";
        /// <summary>
        /// 击打绑定骨骼
        /// </summary>
        public static string Hit_BindBone = "Hit_BindBone";
        /// <summary>
        /// 角色转身执行
        /// </summary>
        public static string Change_Direction = "Change_Direction";
        /// <summary>
        /// 角色状态更改事件
        /// </summary>
        public static string STATE_NORMAL = "State_Normal";
        /// <summary>
        /// The case differs from STATE_NORMAL's value; keep it exactly as written when matching.
        /// </summary>
        public static string STATE_HURTLIE = "STATE_HurtLie";
        public static string STATE_DEAD = "STATE_DEAD";
        public static string STATE_ICE = "STATE_ICE";
        /// <summary>
        /// 角色伤害状态标志
        /// </summary>
        public static string Hurt_Normal = "Hurt_Normal";
        /// <summary>
        /// Hurt_ values reuse the STATE_ suffixes but are separate keys, so a listener for one does
        /// not receive the other.
        /// </summary>
        public static string Hurt_HurtLie = "Hurt_HurtLie";
        public static string Hurt_HurtLowFly = "Hurt_HurtLowFly";
        /// <summary>
        /// 最终位置结算----客户端受击逻辑
        /// </summary>
        public static string Syn_Position = "Syn_Position";
        /// <summary>
        /// 最终角度结算----客户端受击逻辑
        /// </summary>
        public static string Syn_Stand = "Syn_Stand";
        /// <summary>
        /// 终极伤害结算----客户端受击逻辑
        /// </summary>
        public static string Syn_Hurt = "Syn_Hurt";
        /// <summary>
        /// 攻击标志（判断是否处于攻击状态）
        /// </summary>
        public static string Syn_Skill = "Syn_Skill";
        /// <summary>
        /// 客户端技能命中判断
        /// </summary>
        public static string Syn_ClientFirstSkill = "Syn_ClientFirstSkill";
        /// <summary>
        /// 角色恢复常规标志
        /// </summary>
        public static string Syn_NormalState = "Syn_NormalState";
        /// <summary>
        /// 子弹消失等
        /// </summary>
        public static string Syn_CreatChar = "Syn_CreatChar";
        /// <summary>
        /// 同步buff逻辑判定
        /// </summary>
        public static string Syn_CreatBuff = "Syn_CreatBuff";
        /// <summary>
        /// 玩家受击后死亡
        /// </summary>
        public static string Syn_KillMe = "Syn_KillMe";
        //客户端接收服务器广播的关卡暗雷，由于事件驱动，服务器不需要通知客户端掉落物的飞行向量
        public static string Syn_DropItemTouch = "Syn_DropItemTouch";
        /// <summary>
        /// 破甲：发给实体的消息 EntityMessage.MSG_HIT
        /// </summary>
        public const int eBreak = (int)EntityMessage.MSG_HIT;
    }
}
