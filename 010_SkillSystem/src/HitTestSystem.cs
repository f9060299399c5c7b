/*
 * Detects and applies melee hits between registered attackers and bearers by testing oriented
 * boxes from per-model, per-action hit box data. LaterUpdate runs hitTest on a fixed timer.
 * hitTest checks each attacker's active attack boxes against every eligible bearer's active hurt
 * boxes, computes hit chance, hit count, damage, armor break and debuff for each overlap, and
 * sends the results as a BATTLE_SYN_HIT event rather than applying them. doHitSyn later applies
 * such a result list: it either queues it as a multi-hit or changes bearer HP, anger and hatred
 * directly and plays effects, sound and camera shake. Nearly all state is static and shared, so
 * every instance and static entry point uses the same registered lists and scratch values.
 */
using UnityEngine;
using Client;
using System.Collections.Generic;
using Engine.Utility;
using Engine;
using System;
using Dest.Math;

namespace SkillSystem
{
    ///<summary>
    /// 命中模块
    /// 负责处理命中检测, 命中逻辑, 命中表现等逻辑
    ///</summary> 
    public class HitTestSystem : IHitTestSystem
    {
        ///<summary>
        /// 预置构造函数, 处理一些初始化动作
        ///</summary> 
    	public HitTestSystem(IClientGlobal clientGlobal)
    	{
            //加载模块初始化
            m_ClientGlobal = clientGlobal;
            // The static attacker and bearer lists start null, so the static add and remove
            // methods need at least one instance to be constructed first. Each construction
            // replaces these lists and drops anything registered before.
            _attackList = new List<IObjView>();
            _bearList = new List<IObjView>();
            // FrameHittedMap stops one bearer from being hit twice by the same attacker within one
            // hitTest pass.
            FrameHittedMap = new Dictionary<IObjView, bool>();
            // Countdown in seconds before the next hitTest; LaterUpdate reloads it with the same
            // value after each test.
            startTime = 0.0332f;
        }

        public static IClientGlobal getClientGlobal()
        {
            return m_ClientGlobal;
        }
        ///<summary>
        /// 在回收的时候调用
        /// 处理对象池数据清理动作
        ///</summary> 
        public void reset()
        {
            // FrameHittedMap is not cleared here; hitTest clears it per attacker.
            _attackList.Clear();
            _bearList.Clear();
            // Dropping pending multi-hit entries means their remaining ticks never run.
            handleSynHitDataList.Clear();
        }
        private static IClientGlobal m_ClientGlobal = null;
        /// <summary>
        /// Number of frames an attack window may open early, and how far the hit count is shifted
        /// forward, when GlobalData.netHit is set.
        /// </summary>
        public static int earlyFrame = 0;   //提前几帧
        private static List<IObjView> _attackList;
        private static List<IObjView> _bearList;

        /// <summary>
        /// When true, doHit records no hit attempts and doHitSynOne skips miss display, hatred, HP,
        /// armor and anger changes, though the bearer still gets beaten.
        /// </summary>
        static public bool isStopAllHP = false; //是否废除伤害

        static float startTime;
    	

        public void LaterUpdate(float dt)
        {
            // The timer uses Time.fixedDeltaTime rather than dt. With a fixed step of 0.02, the
            // first call leaves 0.0132 and the second leaves -0.0068, so hitTest runs every second
            // call.
            startTime -= Time.fixedDeltaTime;
            if (startTime <= 0)
            {
                hitTest();
                startTime = 0.0332f;
            }
            // Queued multi-hits advance on every call, not only when the timer fires.
            synHitTest();
        }
        public static void addHitter(IObjView attatker)
        {
            // The Contains check makes repeated registration harmless, so each object appears at
            // most once.
            if (!_attackList.Contains(attatker))
            {
                _attackList.Add(attatker);
            }
        }
        public static void removeHitter(IObjView attatker)
        {
            if (_attackList.Contains(attatker))
            {
                _attackList.Remove(attatker);
            }
        }
        public static void addBearer(IObjView bearer)
        {
            if (!_bearList.Contains(bearer))
            {
                _bearList.Add(bearer);
            }
        }
        public static void removeBearer(IObjView bearer)
        {
            if (_bearList.Contains(bearer))
            {
                _bearList.Remove(bearer);
            }
        }
        /// <summary>
        /// _hitPoint and dirX are scratch values that Bear_hitDataGroupTest overwrites before each
        /// doHit call.
        /// </summary>
        private static Vector3 _hitPoint = new Vector3();
        private static int dirX = 1;
        
        /// <summary>
        /// These hold the most recently tested pair of boxes and are overwritten by every overlap
        /// test, including those from ChkClientFirstHitTargetList.
        /// </summary>
        public static Box3 hitterBox3;
        public static Box3 bearterBox3;
        private static CharacterData hitterData = null; //攻击者数据
        private static CharacterData bearerData = null; //受击者数据

        #region 变量缓存区_公式计算数据

        static int Suckblood_1 = 0;         //吸血基础属性
        static int Suckblood_2 = 0;         //吸血技能属性

        static float hitBase = 1.0f;		//命中基础概率       
        static float hitFin = 0f;       //命中结果
        static float CritPower = 1.0f;   //暴击倍率
        static bool isCrit = false;      //暴击结果
        static float Crit = 0;           //暴击计算结果
        static float powerFloat = 0f;   //动量基数
        
        static float addHurt = 0f;          //附加伤害
        static float subHurt = 0f;          //伤害减免
        static int SuppressValue = 0;      //硬直值
        static int powerEnough = 0;         //动量是否足够
        static int isAddDebuff = 0;         //攻击是否增加debuff 
        static bool isFly = false;          //伤害计算 创建子弹是否飞行
        static int flySkillId = 0;          //伤害计算 子弹飞行脚本的skillid
        static int flyId = 0;               //伤害计算 子弹飞行脚本的id

        static int atkRatio = 0;            //攻击倍率
        static float suckBloodRatio = 0f;   //吸血系数

        static CenterStarInt damageHP = 0;                  //最终伤害计算hp
        static CenterStarInt damageHpBreakArmor = 0;        //无视护甲的伤害hp
        static CenterStarInt damageArmor = 0;               //最终伤害计算护甲
        
        static float armorPre = 0f;         //护甲系数比重
        static float hpPre = 0f;            //血量系数比重

        static int current_SuperArmorLevel = 0;     //当前最高中招的霸体等级
        static bool current_SyncBreak = false;      //是否打断

        static bool canBreakLv = false;             //是否击破Lv护甲
       

        static List<HitBoxGroupInput> HitBearGroupList;
        static List<HitBoxGroupInput> HitGroupList;
        #endregion

        static Dictionary<IObjView, bool> FrameHittedMap;

        #region 命中计算
        public void hitTest()
        {
            // Attackers that are null, dead, knocked into the air, lacking a transform or with no
            // current skill action are skipped before any box lookup.
            for (int i = 0; i < _attackList.Count; ++i)
            {
                var attacker = _attackList[i];
                if (attacker == null)
                    continue;
                if (attacker.GetCurStateID() == (int)AvatarState.Die)
                    continue;
                if (attacker.GetCurStateID() == (int)AvatarState.BeatFly)
                    continue;
                Transform atkTran = attacker.getEntity().GetTransForm();
                if (atkTran == null)
                    continue;
                HitGroupList = null;
                if (attacker.getSkillPart().currentSkillAction() == null)
                    continue;
                // Hit box groups are keyed by the attacker's model name and the label of the
                // action it is currently playing.
                HitGroupList = HitBoxDataSystem.ins.getHitBoxGroupList(attacker.charData.modelName, attacker.getSkillPart().currentSkillAction().actionLabel);
                if (HitGroupList == null)
                    continue;
                
                // The map is cleared once per attacker and not per group. A bearer hit by one
                // group of this attacker is therefore skipped by its later groups in the same
                // pass.
                FrameHittedMap.Clear();

                for (int j = 0; j < HitGroupList.Count; j++)
                {
                    // Each group gets its own result list, so each event carries results for one
                    // group index j only.
                    List<SynHitData> synDataList = new List<SynHitData>();
                    Hitter_hitDataGroupTest(ref attacker, HitGroupList[j], ref synDataList);
                    if (synDataList.Count > 0)
                    {
                        int hitterId = attacker.charData.pvpId;
                        flyId = 0;
                        // Projectiles report their parent's pvpId plus their own fly index, which
                        // doHitSyn uses to look the projectile up again.
                        if (attacker.charType == CharacterType.FLY_ID)
                        {
                            hitterId = attacker.charData.parentPvpId;
                            flyId = attacker.charData.myFlyIdx;
                        }
                        // The event carries hitter id, group index, model name, action label, fly
                        // index and results. Damage is only applied when a receiver passes these
                        // back into doHitSyn.
                        EventManager.send(BattleEventType.BATTLE_SYN_HIT, new object[] { hitterId, j, attacker.charData.modelName, attacker.getSkillPart().currentSkillAction().actionLabel, flyId, synDataList });
                    }
                }
            }
        }

        private static void Hitter_hitDataGroupTest(ref IObjView hitter, HitBoxGroupInput hitDataGroup, ref List<SynHitData> synDataList)
        {
            // Only attack box groups can deal hits; hurt box groups are read on the bearer side.
            if (!hitDataGroup.isAttackbox)
                return;
            if (GlobalData.netHit)
            {
                // Example: with minActionTime 5 and earlyFrame 2 the window opens at frame 3. The
                // start is clamped to 0, while the end stays at maxActionTime.
                float netMinTime = hitDataGroup.minActionTime - earlyFrame;
                if (netMinTime < 0f)
                    netMinTime = 0f;
                if (hitter.getSkillPart().currentActionFrames() < netMinTime || hitter.getSkillPart().currentActionFrames() > hitDataGroup.maxActionTime)
                    return;
            }
            else
            {
                if (hitter.getSkillPart().currentActionFrames() < hitDataGroup.minActionTime || hitter.getSkillPart().currentActionFrames() > hitDataGroup.maxActionTime)
                    return;
            }
            

            // Every attack cell index i is tried against every bearer. The hit map keeps a bearer
            // from being hit again once any cell has struck it.
            for (int i = 0; i < hitDataGroup.hitBoxCellInputList.Count; ++i)
            {
                for (int e = 0; e < _bearList.Count; ++e)
                {
                    var bearer = _bearList[e];
                    if (bearer == null)
                        continue;
                    if (bearer == hitter)
                        continue;
                    if (!bearer.charData.bearEnabled)
                        continue;
                    if (bearer.GetCurStateID() == (int)AvatarState.Die)
                        continue;
                    // Bearers in the attacker's own camp are never hit.
                    if (bearer.charData.camp == hitter.charData.camp)
                        continue;
                    // Single-target groups hit only the attacker's current target, unless
                    // oneTargetAtkNotUseTarget lifts that rule.
                    if (hitDataGroup.oneTargetAtk && !hitDataGroup.oneTargetAtkNotUseTarget)
                    {
                        if (hitter.target == null)
                            continue;
                        if (hitter.target != bearer)
                            continue;
                    }
                    // The skill action keeps a per-group record of bearers already struck during
                    // this action, so a group hits each bearer at most once per action across
                    // passes.
                    if (hitter.getSkillPart().currentSkillAction() != null && hitter.getSkillPart().currentSkillAction().cheakHitted(bearer, hitDataGroup))
                    {
                        continue;
                    }
                    //判断当前出手点是否已经命中了该目标
                    if (FrameHittedMap.ContainsKey(bearer) && FrameHittedMap[bearer])
                    {
                        continue;
                    }
                    Transform bearTran = bearer.getEntity().GetTransForm();
                    if (bearTran == null)
                        continue;
                    HitBearGroupList = null;
                    if (bearer.getSkillPart().currentSkillAction() == null)
                        continue;
                    // The bearer's hurt boxes come from its own current action, so they can move
                    // or vanish as it animates.
                    HitBearGroupList = HitBoxDataSystem.ins.getHitBoxGroupList(bearer.charData.modelName, bearer.getSkillPart().currentSkillAction().actionLabel);
                    if (HitBearGroupList == null)
                        continue;
                    for (int ib = 0; ib < HitBearGroupList.Count; ++ib)
                    {
                        HitBoxGroupInput BearHitDataGroup = HitBearGroupList[ib];
                        if (!BearHitDataGroup.isHurtbox)
                            continue;
                        if (BearHitDataGroup.hitBoxCellInputList == null || BearHitDataGroup.hitBoxCellInputList.Count == 0)
                            continue;
                        if (FrameHittedMap.ContainsKey(bearer) && FrameHittedMap[bearer])
                        {
                            continue;
                        }
                        //受击方处于倒地状态 不能被击打
                        if (bearer.charData.isLie && !hitDataGroup.hitLieDown)
                        {
                            continue;
                        }

                        //检查受击方的受击盒生效区域
                        if (bearer.getSkillPart().currentActionFrames() < BearHitDataGroup.minActionTime || bearer.getSkillPart().currentActionFrames() > BearHitDataGroup.maxActionTime)
                        {
                            continue;
                        }

                        Bear_hitDataGroupTest(ref hitter, hitDataGroup, i, ref bearer, BearHitDataGroup, ref synDataList);
                    }
                }
            }
        }
        private static void Bear_hitDataGroupTest(ref IObjView hitter, HitBoxGroupInput hitDataGroup, int hitDataIdx, ref IObjView bearer, HitBoxGroupInput BearHitDataGroup, ref List<SynHitData> synDataList)
        {
            // Only the single attack cell chosen by hitDataIdx is tested here, against each cell
            // of the bearer's hurt box group.
            HitBoxCellInput HitBox = hitDataGroup.hitBoxCellInputList[hitDataIdx];
            for (int ib = 0; ib < BearHitDataGroup.hitBoxCellInputList.Count; ++ib)
            {
                //判断当前出手点是否已经命中了该目标
                if (FrameHittedMap.ContainsKey(bearer) && FrameHittedMap[bearer])
                {
                    break;
                }
                HitBoxCellInput BearHitBox = BearHitDataGroup.hitBoxCellInputList[ib];
                Transform bearTran = bearer.getEntity().GetTransForm();
                Transform atkTran = hitter.getEntity().GetTransForm();
                Vector3 hitBoxPoint = atkTran.TransformPoint(HitBox.localPosition);
                Vector3 bearBoxPoint = bearTran.TransformPoint(BearHitBox.localPosition);
                // Boxes are oriented by each transform's axes, and their half-extents are size / 2
                // scaled by localScale.x alone. Example: size (2, 1, 1) at scale 1.5 gives
                // half-extents (1.5, 0.75, 0.75).
                hitterBox3 = new Box3(hitBoxPoint, atkTran.right, atkTran.up, atkTran.forward, HitBox.boxColliderSize / 2f * atkTran.localScale.x);
                bearterBox3 = new Box3(bearBoxPoint, bearTran.right, bearTran.up, bearTran.forward, BearHitBox.boxColliderSize / 2f * bearTran.localScale.x);
                if (Intersection.TestBox3Box3(ref hitterBox3, ref bearterBox3))
                {
                    if (hitDataGroup.hitPointByBearer)
                    {
                        _hitPoint = bearBoxPoint;
                    }
                    else
                    {
                        _hitPoint = hitBoxPoint;
                    }

                    // With powerDirTarget the push direction comes from the angle between bearer
                    // and attacker positions on the XZ plane plus 90. Otherwise it is the
                    // attacker's yaw plus 180, passed through MyMath.reAngle.
                    if (hitDataGroup.powerDirTarget)
                    {
                        dirX = Mathf.RoundToInt(MyMath.angleCompute(bearTran.position.x, bearTran.position.z, atkTran.position.x, atkTran.position.z) + 90);
                    }
                    else
                    {
                        dirX = Mathf.RoundToInt(MyMath.reAngle(atkTran.rotation.eulerAngles.y + 180));
                    }


                    doHit(ref hitter, ref bearer, hitDataGroup, _hitPoint, BearHitDataGroup.superArmorLevel, dirX, hitDataIdx, ref synDataList);
                    // Recording the bearer on the skill action and in the frame map, then
                    // breaking, limits the result to one hit per bearer for this cell.
                    hitter.getSkillPart().currentSkillAction().addHitted(bearer, hitDataGroup);
                    FrameHittedMap[bearer] = true;
                    break;
                }
            }
        }

        private static void doHit(ref IObjView hitter, ref IObjView bearer, HitBoxGroupInput hitDataGroup, Vector3 hitPoint, int superArmor, int dirX, int hitDataIdx, ref List<SynHitData> synDataList)
        {
            hitterData = hitter.charData;
            bearerData = bearer.charData;

            // One SynHitData is produced per struck bearer. Its HitList gets one entry per hit
            // attempt, and the entry is added to the list even when isStopAllHP leaves that
            // HitList empty.
            SynHitData synHitData = new SynHitData(bearerData.pvpId, false, dirX, hitPoint, bearer.getEntity().GetPos(),0);
            //计算是否命中
            bool isAnyHit = false;
            if (!isStopAllHP)
            {
                int times = 1;
                int atkFrame = (int)hitter.getSkillPart().currentActionFrames();
                // Groups with life above 1 deal several hits at once, scaled by how much of the
                // window remains. Example: min 0, max 20, current frame 10 and life 4 give ceil(10
                // / 20 * 4) = 2 hits.
                if (hitDataGroup.life > 1)
                {
                    int currFrames = atkFrame;
                    if (GlobalData.netHit)
                    {
                        // Under net hit the frame is pushed forward by earlyFrame and capped at
                        // maxActionTime - 1, so at least one hit is still counted near the end of
                        // the window.
                        currFrames = atkFrame + earlyFrame;
                        if (currFrames > hitDataGroup.maxActionTime - 1)
                            currFrames = (int)hitDataGroup.maxActionTime - 1;
                    }

                    times = Mathf.CeilToInt(((hitDataGroup.maxActionTime - currFrames) / (hitDataGroup.maxActionTime - (int)hitDataGroup.minActionTime)) * hitDataGroup.life);
                }
                else
                {
                    times = 1;
                }
                OnceHitData onceHitData;
                for (int i = 0; i < times; i++)
                {
                    if (!hitDataGroup.IsForceHit)
                    {
                        // Hit chance is 1 minus one percent of sqrt((dodge - hit) / 4), with no
                        // penalty when hit is at least dodge. Example: dodge 500 and hit 100 give
                        // sqrt(100) = 10, so the chance is 0.9.
                        hitFin = hitBase - Mathf.Sqrt(Mathf.Max((bearerData.Dodge.Number - hitterData.Hit.Number) / 4.0f, 0)) * 0.01f;
                        // The random draw is taken from the battle random stream for the hitter's
                        // pvpId, so each attempt advances that stream.
                        if (hitFin < RandomSeed.getBattleRandom(hitterData.pvpId))
                        {
                            // A miss is still recorded as an entry with isHit false, which makes
                            // doHitSynOne show a miss.
                            onceHitData = new OnceHitData(0, 0, false, false);
                            synHitData.HitList.Add(onceHitData);
                            continue;
                        }
                    }

                    #region 伤害计算
                    canBreakLv = false;     //重置击破状态

                    hitCalculate(hitterData, bearerData, hitDataGroup);
                    
                    #region 最终伤害

                    // Armor damage is always 0 here, so only HP damage is reported.
                    damageArmor = 0;

                    #endregion
                    onceHitData = new OnceHitData(damageHP.Number, damageArmor.Number, isCrit, true);
                    synHitData.HitList.Add(onceHitData);
                    isAnyHit=true;
                    #endregion
                }                
            }
            // Armor break and debuff are decided once per bearer, and only if at least one attempt
            // hit.
            if (isAnyHit)
            {
                //处理霸体等级，打断等
                hitSuperArmLv(superArmor, bearerData, hitDataGroup);
                synHitData.synBreak = current_SyncBreak;
                if (hitDataGroup.debufferID && !GlobalData.NoUseExcelData)
                {
                    // The debuff id is read from the hitter's skill data for this group's action
                    // label, so that label must be present in SkillDataDic.
                    int debufferID = hitterData.SkillDataDic[hitDataGroup.ActionLabel].deBufferId;
                    hitDebuff(ref bearer, debufferID, hitterData.pvpId, current_SyncBreak);
                    synHitData.synDebuffId = isAddDebuff;
                }
                else
                {
                    synHitData.synDebuffId = 0;     //不添加debuff
                }
            }
            synDataList.Add(synHitData);
        }
       
        #region Debuff等后继逻辑
        private static void hitDebuff(ref IObjView bearer, int debufferID, int hitterPvpId, bool canBreak)
        {
            // isAddDebuff is a static result that doHit reads right after this call. 0 means no
            // debuff.
            isAddDebuff = 0;     //重置
            if (debufferID != 0 && bearer.GetCurStateID() != (int)AvatarState.Die && bearer.charData.charType != CharacterType.BUFFER_PUSH)
            {
                if (!CfgData.buffer.ContainsKey(debufferID))
                {
                    return;
                }

                t_s_buffData bufferCfg = CfgData.buffer[debufferID];

                // Buffs with swoon set to 1 can only be applied when the hit also broke super
                // armor.
                if (bufferCfg.swoon == 1 && !canBreak)
                {
                    return;
                }
                // TriggerRatio is measured in parts of 10000. A value of 2500 applies the debuff
                // when the random draw is at most 0.25.
                bool isAdd = RandomSeed.getBattleRandom(hitterPvpId) * 10000 <= bufferCfg.TriggerRatio;
                if (isAdd)
                {
                    isAddDebuff = debufferID;
                }
            }
        }
        #endregion
        #region 伤害计算公式
        private static void hitCalculate(CharacterData hitterData, CharacterData bearerData, HitBoxGroupInput hitDataGroup)
        {
            if (GlobalData.NoUseExcelData)
            {
                // Without spreadsheet data every hit deals a flat 20.
                damageHP = 20;
            }
            else
            {
                #region 血量伤害计算

                SkillData skillData = hitterData.SkillDataDic[hitDataGroup.ActionLabel];
                // The base grows linearly with skill level plus a triangular term. Example: level
                // 3, AttackNum 100, AttackNumAdded 10 and AttackNumDBAdd 4 give 100 + 2 * 10 + 3 *
                // 2 / 2 * 4 = 132.
                atkRatio = skillData.AttackNum + (skillData.SkillLevel - 1) * skillData.AttackNumAdded + skillData.SkillLevel * (skillData.SkillLevel - 1) / 2 * skillData.AttackNumDBAdd;

                //攻击等级倍率
                float lvRate = 1.0f;
                // AttackLv 1 to 5 maps to 1.0 to 3.0 in steps of 0.5. Any other value keeps 1.0.
                switch (hitDataGroup.AttackLv)
                {
                    case 1:
                        lvRate = 1.0f;
                        break;
                    case 2:
                        lvRate = 1.5f;
                        break;
                    case 3:
                        lvRate = 2.0f;
                        break;
                    case 4:
                        lvRate = 2.5f;
                        break;
                    case 5:
                        lvRate = 3.0f;
                        break;
                }

                //血量伤害结果
                damageHP = Mathf.CeilToInt(atkRatio * lvRate);
                // Towers and heroes replace the plain result with a version scaled by their own
                // rate. Example: 132 at AttackLv 2 gives 198, and a HeroAtkRate of 0.5 gives
                // ceil(99) = 99.
                if (bearerData.charType == CharacterType.TOWER)
                {
                    damageHP = Mathf.CeilToInt(skillData.TownAtkRate * atkRatio * lvRate);
                }
                if (bearerData.charType == CharacterType.HERO)
                {
                    damageHP = Mathf.CeilToInt(skillData.HeroAtkRate * atkRatio * lvRate);
                }
                #endregion
            }
        }

        /// <summary>
        /// 计算是否击破护甲与霸体
        /// </summary>
        /// <param name="superArmor"></param>
        /// <param name="charData"></param>
        /// <param name="hitDataGroup"></param>
        private static void hitSuperArmLv(int superArmor, CharacterData charData, HitBoxGroupInput hitDataGroup)
        {
            // The effective armor level is the bearer's innate level when it is nonzero and above
            // the hurt box level, and the hurt box level otherwise.
            if (charData.bornSuperArmLevel.Number!=0 && charData.bornSuperArmLevel.Number > superArmor)
            {
                current_SuperArmorLevel = charData.bornSuperArmLevel.Number;         //受击方最大霸体等级
            }
            else
            {
                current_SuperArmorLevel = superArmor;         //受击方最大霸体等级   
            }
            current_SyncBreak = false;
            // No break happens when the effective level is 0 or the attack group's level exceeds
            // it. Example: effective level 2 with attack level 3 gives no break, while attack
            // level 1 breaks.
            if (hitDataGroup.superArmorLevel > current_SuperArmorLevel || current_SuperArmorLevel == 0)          //霸体大于招式等级
            {
                current_SyncBreak = false;
            }
            else
            {
                current_SyncBreak = true;
            }
        }
        #endregion
        #endregion

        #region 网络命中
        ///<summary>
        /// 网络命中
        ///</summary> 
        private static List<SynMoreHit> handleSynHitDataList = new List<SynMoreHit>();
        /// <summary>
        /// Each pending multi-hit advances once per call and is removed when its Update returns
        /// true. The index steps back so the next entry is not skipped.
        /// </summary>
        private static void synHitTest()
        {
            if (handleSynHitDataList.Count > 0)
            {
                for (int i = 0; i < handleSynHitDataList.Count; i++)
                {
                    if (handleSynHitDataList[i].Update())
                    {
                        handleSynHitDataList.RemoveAt(i);
                        i--;
                    }
                }
            }
        }
        
        /// <summary>
        /// Applies one hit result list for the group at hitGroupIdx. Groups with life above 1 are
        /// handed to a queued SynMoreHit, and the rest are applied at once. synList must not be
        /// null, because both branches read its Count.
        /// </summary>
        public static void doHitSyn(int hitterId, int hitGroupIdx, string modelName = "", string ActionLabel = "", int flyIdx = 0, List<SynHitData> synList=null, bool noHpHit = false)
        {
            IObjView hitter;
            if (flyIdx!= 0)
            {
                // A nonzero fly index selects the projectile spawned by hitterId rather than the
                // character itself.
                hitter = m_ClientGlobal.GetCharacterSystem().getCharacterByPvpId(hitterId, flyIdx);
            }
            else
            {
                hitter = m_ClientGlobal.GetCharacterSystem().getCharacterByPvpId(hitterId);
            }

            CharacterData hitterD = m_ClientGlobal.GetCharacterSystem().getCharacterDataByPvpId(hitterId);
            List<HitBoxGroupInput> hitDataGroupList = HitBoxDataSystem.ins.getHitBoxGroupList(modelName, ActionLabel);
            if (hitDataGroupList == null)
            {
                // When the given model name finds no data, the hitter's own model name is tried
                // with the same label.
                if(hitter!=null)
                    hitDataGroupList = HitBoxDataSystem.ins.getHitBoxGroupList(hitter.charData.modelName, ActionLabel);
            }
            HitBoxGroupInput hitDataGroup = null;
            if (hitDataGroupList != null)
            {
                // hitGroupIdx must be a valid index into that list. It is the group index j sent
                // by hitTest.
                hitDataGroup = hitDataGroupList[hitGroupIdx];
            }

            IObjView bearer = null;                         //受击alias
            bool isStopMove = false;
           
            if (hitter != null)
            {
                // The hitter is notified once per call, before any bearer is processed.
                hitter.attacked(hitDataGroup);
            }

            if (hitDataGroup!=null && hitDataGroup.life > 1 && synList.Count > 0)
            {
                handleSynHitDataList.Add(new SynMoreHit(hitter, hitDataGroup, synList,noHpHit));
            }
            else
            {
                for (int i = 0; i < synList.Count; i++)
                {
                    bearer = m_ClientGlobal.GetCharacterSystem().getCharacterByPvpId(synList[i].bearerId);
                    if (bearer == null)
                        continue;
                    if (bearer != null && synList[i].synBreak)
                    {
                        // Only breaking hits send MSG_HIT to the bearer's entity, using the bearer
                        // position recorded at hit time.
                        bearer.getEntity().OnMessage(EntityMessage.MSG_HIT, synList[i].bearerPoint);
                    }
                    if (synList[i].isDead)
                    {
                        // A death flag is copied onto the bearer even when no hit entries follow
                        // it.
                        bearer.charData.isDead = synList[i].isDead;
                        if (synList[i].HitList.Count == 0)
                            continue;
                    }

                    if (synList[i].HitList.Count == 0)
                    {
                        DeBugLogger.LogError(">>>>>>>>>>>>>>>>>>>>>>>>>>未命中>>>>>>>>>>>>>synList[i].HitList 数据为0 无伤害.." + synList[i].bearerId);
                        continue;
                    }
                    if (synList[i].HitList[0].isHit)
                    {
                        isStopMove = true;
                    }
                    // Only the first hit entry is applied here. The per-entry hits for life above
                    // 1 go through SynMoreHit instead.
                    doHitSynOne(ref hitterD, ref bearer, hitDataGroup, synList[i].synBreak, synList[i].hitPoint, synList[i].dirX, synList[i].HitList[0].synBearHp, synList[i].HitList[0].synBearArmor, synList[i].HitList[0].synIsCrit, synList[i].HitList[0].isHit, synList[i].synDebuffId,noHpHit);
                }
              
                // Camera shake and sound play at most once per call, and only if some bearer's
                // first entry was a hit.
                if (isStopMove)
                {
                    HitSoundShock(hitDataGroup);
                }
            }
        }

        ///<summary>
        /// 伤害仇恨排序
        ///</summary> 
        private static void addHatred(ref IObjView hitter, ref IObjView bearer)
        {
            // The search also prunes null and dead entries from the bearer's hatred list. An
            // existing entry for this hitter gains one point; otherwise a new entry is appended
            // with its hatred incremented once.
            if (hitter == null)
                return;
            for (int j = 0; j < bearer.charData.hatredList.Count; ++j)
            {
                if (bearer.charData.hatredList[j].obj == null)
                {
                    bearer.charData.hatredList.RemoveAt(j);
                    j--;
                }
                else
                {
                    if (bearer.charData.hatredList[j].obj.GetCurStateID() == (int)AvatarState.Die)
                    {
                        bearer.charData.hatredList.RemoveAt(j);
                        j--;
                    }
                    else
                    {
                        if (bearer.charData.hatredList[j].obj == hitter)
                        {
                            bearer.charData.hatredList[j].hatred++;
                            return;
                        }
                    }
                }
            }
            HatredData hd = new HatredData();
            hd.obj = hitter;
            hd.hatred++;
            bearer.charData.hatredList.Add(hd);
        }
        /// <summary>
        /// Applies one recorded hit to a bearer. Damage values come precomputed in synBearHp and
        /// synBearArmor, so nothing is rolled here.
        /// </summary>
        public static void doHitSynOne(ref CharacterData hitterD, ref IObjView bearer, HitBoxGroupInput hitData, bool synBreak, Vector3 hitPoint, int directionX, CenterStarInt synBearHp, CenterStarInt synBearArmor, bool synIsCrit = false, bool synIsHit = true, int synDebuffId = 0, bool noHpHit = false)
        {
            if (bearer == null)
                return;
            IObjView hitter=null;
            if (hitterD != null)
            {
                // Damage from AI projectile monsters is credited to the parent, so hatred and
                // effects point at the spawner.
                if (hitterD.aiProjectMonster)
                {
                    hitter = m_ClientGlobal.GetCharacterSystem().getCharacterByPvpId(hitterD.parentPvpId);
                }
                else
                {
                    hitter = m_ClientGlobal.GetCharacterSystem().getCharacterByPvpId(hitterD.pvpId);
                }
            }
            //命中能量 释放能量 伤害
            if (!isStopAllHP)
            {
                if (!synIsHit)
                {
                    // A miss only shows the miss text and returns, so the bearer is never beaten
                    // and no HP event is sent.
                    EventManager.send(BattleEventType.BATTLE_SHOW_DAMAGE_MISS, new object[] { hitPoint });
                    return;
                }
                else
                {
                    bearerData = bearer.charData;
                    addHatred(ref hitter,ref bearer);
                    // noHpHit keeps HP and armor unchanged, but totalDamage still grows by the HP
                    // amount.
                    if (!noHpHit)
                    {
                        bearerData.ArmorCur = bearerData.ArmorCur.Number - synBearArmor.Number;
                        bearerData.HpCur = bearerData.HpCur.Number - synBearHp.Number;
                    }
                    bearerData.totalDamage += synBearHp.Number;
                    // isCrit is the shared static flag, and it is only ever set to true here.
                    if (synIsCrit)
                        isCrit = true;

                    //怒气
                    hpPre = ((float)bearerData.HpCur.Number / (float)bearerData.HpMax.Number);
                    bearerData.AngerCur = bearerData.AngerCur.Number + Mathf.CeilToInt((hpPre) * 10000);
                    if (bearerData.AngerCur.Number >= bearerData.AngerMax.Number)
                    {
                        bearerData.AngerCur = bearerData.AngerMax.Number;
                    }
                }
            }
            // The bearer is beaten even when isStopAllHP skipped all stat changes.
            bearer.beaten(hitter, directionX, hitData, synBreak, synDebuffId);
            EventManager.send(BattleEventType.BATTLE_HP_CHANGE, new object[] { hitterD, bearer, synBearHp.Number, synBearArmor.Number, hitPoint, isCrit });
            showHitEffect(hitData, ref bearer, ref hitter, hitPoint);
        }

        private static void showHitEffect(HitBoxGroupInput hitData, ref IObjView bearer, ref IObjView hitter, Vector3 hitPoint)
        {
            // A null group, for example when doHitSyn found no hit box data, shows no effect.
            if (hitData == null)
                return;
            //命中特效表现 唯一表现部分
            if (GlobalData.systemData.showHitEffect && hitData.EffectUrl != "")
            {
                IRenderSystem render = RareEngine.Instance().GetRenderSystem();
                if (render == null)
                {
                    DeBugLogger.LogError("RenderSystem is null!");
                    return;
                }

                Vector3 _point;
                // The effect sits on the bearer's hurt bone when it has one, and at the recorded
                // hit point otherwise.
                if (bearer.HurtBone == null)
                {
                    _point = hitPoint;
                }
                else
                {
                    _point = bearer.HurtBone.transform.position;
                }

                //显示特效处理
                string renderObj = "";
				bool sceneDynamic = false;
                // Effects caused by the main player are created with sceneDynamic set.
                if (hitter != null && m_ClientGlobal.IsMainPlayer(hitter.getEntity()))
                    sceneDynamic = true;
                IEffectRenderObj effObj = render.CreateEffectRenderObj(ref hitData.EffectUrl, ref renderObj, sceneDynamic);
                if (effObj == null)
                {
                    DeBugLogger.LogError("打击特效为空" + hitData.EffectUrl);
                    return;
                }
                effObj.GetNode().SetWorldPosition(_point);
                if (hitter == null)
                {
                    effObj.GetNode().SetLocalRotate(Quaternion.Euler(0, 0, 0));
                }
                else
                {
                    effObj.GetNode().SetLocalRotate(Quaternion.Euler(0, hitter.getEntity().GetTransForm().eulerAngles.y, 0));
                }
                effObj.setSpeed(hitData.EffectSpeed);
                // The size is jittered by up to 0.15 either way. EffectSize 1 yields between 0.85
                // and 1.15.
                effObj.setSize(hitData.EffectSize - 0.15f + UnityEngine.Random.value * 0.3f);
                effObj.setLife(hitData.EffectLifeTime);
                // Once its life runs out, the effect object is destroyed by the render side.
                effObj.autoDestroy = true;
            }
		
        }
        #endregion

        #region 普通攻击的AI测试目标易

        /// <summary>
        /// Fills targetList with the pvpIds of enemies that any attack cell of the given action
        /// overlaps right now. Attack frame windows, per-action hit records and FrameHittedMap are
        /// not checked, and nothing is hit or sent. It overwrites the static HitGroupList used by
        /// hitTest.
        /// </summary>
        public static void ChkClientFirstHitTargetList(IObjView hitter, string actionLabel, List<int> targetList)
        {
            HitGroupList = HitBoxDataSystem.ins.getHitBoxGroupList(hitter.charData.modelName, actionLabel);
            if (HitGroupList == null)
                return;
            for (int j = 0; j < HitGroupList.Count; j++)
            {
                HitBoxGroupInput hitDataGroup = HitGroupList[j];
                if (hitDataGroup == null)
                    continue;
                if (!hitDataGroup.isAttackbox)
                    continue;
                for (int i = 0; i < hitDataGroup.hitBoxCellInputList.Count; ++i)
                {
                    ChkCFHitBearTargetList(hitter, hitDataGroup.hitBoxCellInputList[i], targetList, hitDataGroup.hitLieDown);
                }
            }
        }

        private static void ChkCFHitBearTargetList(IObjView hitter, HitBoxCellInput HitBox, List<int> targetList, bool hitLieDown)
        {
            for (int e = 0; e < _bearList.Count; ++e)
            {
                var bearer = _bearList[e];
                if (bearer == null)
                    continue;
                if (bearer == hitter)
                    continue;
                // Bearers already in the list are skipped, so repeated calls only add new pvpIds.
                if (targetList.Contains(bearer.charData.pvpId))
                    continue;
                if (!bearer.charData.bearEnabled)
                    continue;
                if (bearer.GetCurStateID() == (int)AvatarState.Die)
                    continue;
                if (bearer.charData.camp == hitter.charData.camp)
                    continue;
                Transform bearTran = bearer.getEntity().GetTransForm();
                if (bearTran == null)
                    continue;
                HitBearGroupList = null;
                // Unlike hitTest, this does not check for a null current action, so each eligible
                // bearer must be playing one.
                HitBearGroupList = HitBoxDataSystem.ins.getHitBoxGroupList(bearer.charData.modelName, bearer.getSkillPart().currentSkillAction().actionLabel);
                if (HitBearGroupList == null)
                    continue;
                for (int ib = 0; ib < HitBearGroupList.Count; ++ib)
                {
                    if (targetList.Contains(bearer.charData.pvpId))
                        continue;
                    HitBoxGroupInput BearHitDataGroup = HitBearGroupList[ib];
                    if (!BearHitDataGroup.isHurtbox)
                        continue;
                    if (BearHitDataGroup.hitBoxCellInputList == null || BearHitDataGroup.hitBoxCellInputList.Count == 0)
                        continue;
                    //受击方处于倒地状态 不能被击打
                    if (bearer.charData.isLie && !hitLieDown)
                    {
                        continue;
                    }

                    //检查受击方的受击盒生效区域
                    if (bearer.getSkillPart().currentActionFrames() < BearHitDataGroup.minActionTime || bearer.getSkillPart().currentActionFrames() > BearHitDataGroup.maxActionTime)
                    {
                        continue;
                    }

                    ClientFirstHitTestTargetList(hitter, HitBox, bearer, BearHitDataGroup, targetList);
                }
            }
        }

        private static void ClientFirstHitTestTargetList(IObjView hitter, HitBoxCellInput HitBox, IObjView bearer, HitBoxGroupInput BearHitDataGroup, List<int> targetList)
        {
            for (int ib = 0; ib < BearHitDataGroup.hitBoxCellInputList.Count; ++ib)
            {
                if (targetList.Contains(bearer.charData.pvpId))
                    break;
                HitBoxCellInput BearHitBox = BearHitDataGroup.hitBoxCellInputList[ib];
                Transform bearTran = bearer.getEntity().GetTransForm();
                Transform atkTran = hitter.getEntity().GetTransForm();
                Vector3 hitBoxPoint = atkTran.TransformPoint(HitBox.localPosition);
                Vector3 bearBoxPoint = bearTran.TransformPoint(BearHitBox.localPosition);
                hitterBox3 = new Box3(hitBoxPoint, atkTran.right, atkTran.up, atkTran.forward, HitBox.boxColliderSize / 2f * atkTran.localScale.x);
                bearterBox3 = new Box3(bearBoxPoint, bearTran.right, bearTran.up, bearTran.forward, BearHitBox.boxColliderSize / 2f * bearTran.localScale.x);
                // The first overlapping hurt box cell adds the bearer once, and the loop then
                // stops.
                if (Intersection.TestBox3Box3(ref hitterBox3, ref bearterBox3))
                {
                    if (!targetList.Contains(bearer.charData.pvpId))
                    {
                        targetList.Add(bearer.charData.pvpId);
                    }
                    break;
                }
            }
        }
        #endregion
        #region 受击表现
        public static void HitSoundShock(HitBoxGroupInput hitDataGroup)
        {
            if (hitDataGroup == null)
                return;
            //震动表现处理
            if (hitDataGroup.CameraShockPower != 0)
            {
                string _camera = "MainCamera";
                // The shake is applied to the render node of the camera named MainCamera, with the
                // group's power, time and decay.
                ShockEffectSystem.shock(RareEngine.Instance().GetRenderSystem().GetCamera(ref _camera).GetNode(), hitDataGroup.CameraShockPower, 90, hitDataGroup.CameraShockTime, 1, hitDataGroup.CameraShockDecay, false, false);
            }
        
            // An empty url means the group has no hit sound.
            if (hitDataGroup.url != "")
            {
                SoundMgr.Instance.PlaySkillSEFromCache(new SoundData(hitDataGroup.url, hitDataGroup.vol));
            }
            
        }

        #endregion
    }
}
