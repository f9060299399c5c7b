namespace Client
{
    /// <summary>
    /// 技能数据定义
    /// </summary>
    public class SkillData
    {
        /// <summary>
        /// 技能编号
        /// </summary>
        public int SkillID;
        /// <summary>
        /// 技能名称
        /// </summary>
        public string skillName;
        /// <summary>
        /// 技能编号num
        /// </summary>
        public int Num;
        /// <summary>
        /// 所属职业
        /// </summary>
        public int Job;
        /// <summary>
        /// 技能类型
        /// </summary>
        public int SkillType;
        /// <summary>
        /// 技能等级
        /// </summary>
        public int SkillLevel;
        /// <summary>
        /// 攻击逻辑
        /// </summary>
        public string ActionLable = "Attack_01";
        /// <summary>
        /// 技能范围特效（模型）---播放客户端特效需要播放的 模型特效
        /// </summary>
        public string SkillRangeEf;
        /// <summary>
        /// 逻辑服务器特效（模型）---- 逻辑服务器需要播放的 友方  模型特效 
        /// </summary>
        public string SkillDicRangeEf;
        /// <summary>
        /// 逻辑服务器特效 --- 逻辑服务器需要播放的 敌方 模型特效
        /// </summary>
        public string SkillRangeEf_Fail;
        /// <summary>
        /// 逻辑服务器技能分发特效（粒子）
        /// </summary>
        public string SkillDicRangeEf_Fail;
        /// <summary>
        /// 施法距离
        /// </summary>
        public float SkillDistance = 2;
        /// <summary>
        /// 是否是单体技能
        /// </summary>
        public bool isOneTargetAtk = false;
        /// <summary>
        /// 是否需要 自动朝向目标
        /// </summary>
        public bool isFaceToTargetAtk = false;
        /// <summary>
        /// 是否是普通攻击（减少动物参数）
        /// </summary>
        public bool isNormalAtk;
        /// <summary>
        /// 是否是客户端先行命中
        /// </summary>
        public bool isClientSynHitFirst = false;
        /// <summary>
        /// 是否允许衔接攻击
        /// </summary>
        public bool isSecondLinkAtk = false;
        /// <summary>
        /// 攻击目标数量
        /// </summary>
        public int AttackNum;
        /// <summary>
        /// 攻击数量增加
        /// </summary>
        public int AttackNumAdded;
        /// <summary>
        /// 攻击数量
        /// </summary>
        public int AttackNumDBAdd;
        /// <summary>
        /// 击飞城门伤害系数
        /// </summary>
        public float TownAtkRate;
        /// <summary>
        /// 击飞英雄伤害系数
        /// </summary>
        public float HeroAtkRate;
        /// <summary>
        /// 技能仇恨
        /// </summary>
        public int Hatred;
        /// <summary>
        /// 技能CD时间(1秒为单位)
        /// </summary>
        public int skillCD = 3000;
        /// <summary>
        /// 技能召唤怪物ID（暂时一个技能只处理召唤一种怪物）
        /// </summary>
        public int[] SummonMonstersId;
        /// <summary>
        /// 技能BUFF-Id--产生buff的id
        /// </summary>
        public int BuffId;
        /// <summary>
        /// 技能免疫BUFF--
        /// </summary>
        public int deBufferId;
        /// <summary>
        /// 解锁等级
        /// </summary>
        public int UnlockLevel;
        /// <summary>
        /// 技能升级花费
        /// </summary>
        public int LevelUpGold;
        /// <summary>
        /// 释放消耗怒气
        /// </summary>
        public int AngerConsume;
        /// <summary>
        /// 技能释放减少怒气
        /// </summary>
        public int AngerNum;
        /// <summary>
        /// 升级技能材料数量
        /// </summary>
        public int LevelUPMine1;
        /// <summary>
        /// 技能描述
        /// </summary>
        public string description;
        /// <summary>
        /// 用于衔接技能ID0 没有衔接技能
        /// </summary>
        public int SkillLink;
        // 技能配置数据
        public BufferData[] BufferDataList;
        /// <summary>
        /// 技能解锁所需灵魂数
        /// </summary>
        public int needSoulCount;
    }
}
