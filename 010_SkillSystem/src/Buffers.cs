/*
 * Runs timed buffs on one character and the per-character manager that owns them. BufferManager
 * builds a BufferData from the buff config table, picks a Buffers subclass by its freeze, swoon
 * and superArmor flags, and sets itself and the character view on the buff. It then calls execute,
 * which adds speed, scale, attack and effect changes to the character. Each frame
 * BufferManager.Update ticks every queued buff: BaseBuffers counts down the lifetime and runs
 * periodic HP ticks, and on expiry finish reverses the changes through Dispose and unregisters the
 * buff. When GlobalData.netHit is set, local HP ticks and expiry stop, and Synbuff and
 * chkBufferList drive HP changes and removal instead.
 */
using System;
using System.Collections.Generic;
using Client;
using UnityEngine;
using Engine;

namespace SkillSystem
{
    /// <summary>
    /// Buff计算的基类
    /// </summary>
    public class Buffers : IDisposable
    {
        /// <summary>
        /// The character this buff acts on and the manager that owns it. BufferManager.addBuffer
        /// sets both before execute runs, and finish clears them.
        /// </summary>
        public IObjView obj;
        public BufferManager bufferM;
        protected BufferData buffData;
        /// <summary>
        /// Remaining lifetime in seconds, converted from the config's milliseconds. reSetLiftTime
        /// overwrites it, while _maxLiftTime keeps the value set at construction.
        /// </summary>
        protected float liftTime;
        protected float _maxLiftTime;

        protected float beginTime;
        /// <summary>
        /// Set by Dispose, so it is true both after finish and after cancelALL.
        /// </summary>
        protected bool _finished = false;


        /// <summary>
        /// Both times start from the configured milliseconds, for example liftTime.Number 5000
        /// gives 5.0 seconds.
        /// </summary>
        public Buffers(BufferData buffD)
        {
            buffData = buffD;
            liftTime = buffData.liftTime.Number/1000.0f;
            _maxLiftTime = buffData.liftTime.Number / 1000.0f;
        }

        /// <summary>
        /// Sets a new remaining lifetime from milliseconds and leaves _maxLiftTime as it is. A
        /// value of 0 gives 0, so the next Update treats the buff as run out.
        /// </summary>
        public virtual void reSetLiftTime(int lTime)
        {
            if (lTime == 0)
            {
                liftTime = 0;
            }
            else
            {
                liftTime = lTime/1000.0f;
            }
        }

        public virtual void execute()
        {

        }

        /// <summary>
        /// Counts down by the frame time. Returns true only when this call finished the buff and
        /// removed it from the manager's queue, which BufferManager.Update relies on to step its
        /// index back. With GlobalData.netHit set, an expired buff is held at 0 and returns false
        /// until something else calls finish.
        /// </summary>
        public virtual bool Update()
        {
            liftTime -= Time.deltaTime;


            if (liftTime <= 0)
            {
                liftTime = 0;
                if (GlobalData.netHit)
                {
                    return false;
                }
                else
                {
                    finish();
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        public bool isfinished()
        {
            return _finished;
        }

        /// <summary>
        /// The order matters. Dispose reverses the character changes while obj and buffData are
        /// still set, and removeBuffer reads buffData for the dictionary key, so the references are
        /// nulled only afterwards.
        /// </summary>
        public virtual void finish()
        {
            _finished = true;
            Dispose();
            bufferM.removeBuffer(this);
            bufferM = null;
            obj = null;
            buffData = null;
        }

        /// <summary>
        /// The base cleanup only marks the buff finished. Subclasses reverse their own effects
        /// before calling it.
        /// </summary>
        public virtual void Dispose()
        {
            _finished = true;
        }

        public BufferData BufferData()
        {
            return buffData;
        }

        public float liftTimes()
        {
            return liftTime;
        }

        public float maxLiftTime()
        {
            return _maxLiftTime;
        }
    }
}



/// <summary>
/// Buff计算的类
/// </summary>

namespace SkillSystem
{
    public class BaseBuffers : Buffers
    {
        /// <summary>
        /// State ids compared against GetCurStateID. The dead id keeps a second death event from
        /// being sent, and the ice id decides whether Dispose must restore the normal state.
        /// </summary>
        protected const int STATE_ID_DEAD = 3;
        protected const int STATE_ID_ICE = 4;

        //特效系统
        protected Engine.IEffectRenderObj effect;
        protected Engine.IRenderSystem renderSys;

        //体型改变
        public Vector3 cgBodyScale;


        //战斗属性改变
        public int hpChange;
        public int armChange;

        /// <summary>
        /// Tick period in seconds and the time built up toward the next tick. interval stays 0 when
        /// the config has none, and 0 turns ticking off in Update.
        /// </summary>
        protected float interval = 0;
        protected float interTime = 0;

        /// <summary>
        /// Each cg field stores the exact amount this buff added to a character stat, so the
        /// matching Clear method can subtract that same amount later.
        /// </summary>
        public CenterStarInt cgAttack = 0;
        public CenterStarInt cgBreak = 0;
        public CenterStarInt cgDefence = 0;
        public CenterStarInt cgCrit = 0;
        public CenterStarInt cgTenacity = 0;
        public CenterStarInt cgHit = 0;
        public CenterStarInt cgDodge = 0;

        public float cgmovePoint = 0;
        public float cgAttackSpeed = 0;
        public float cgAttackTime = 0;

        public BaseBuffers(BufferData buffD): base(buffD)
        {
            
        }

        /// <summary>
        /// A refresh first undoes every applied change and then applies them again, so stats are
        /// not stacked twice. It also recreates the effect with the new lifetime and, when the buff
        /// has an interval, restarts the tick timer.
        /// </summary>
        public override void reSetLiftTime(int lTime)
        {
            base.reSetLiftTime(lTime);
         
            ClearBuff();
            execute();
        }

        /// <summary>
        /// Applies the buff's changes in a fixed sequence and then starts the periodic timer. The
        /// immediate updateProperty call uses the current hpChange, which is still 0 on a first
        /// add, and it is skipped under GlobalData.netHit.
        /// </summary>
        public override void execute()
        {
            // A finished buff has its buffData cleared, so calling execute on it only runs
            // Dispose.
            if (buffData == null)
            {
                Dispose();
                return;
            }
          

            base.execute();
            buffSpeed();
            buffAttackSpeed();
            buffBodyScale();
            buffEffect();
            buffSound();
            buffAttack();

            // Example: an interval of 1000 ms becomes a 1.0 second tick.
            if (buffData.interval.Number != 0)
            {
                interval = buffData.interval.Number / 1000.0f;
                interTime = 0;
            }

            if (!GlobalData.netHit)
            {
                updateProperty();
            }
            

            sendGEventMsg();
        }

        public virtual void sendGEventMsg()
        {
            if (obj != null)
            {
            }
        }

        /// <summary>
        /// HP ticks happen only while the buff is still alive. Subtracting the interval keeps the
        /// overshoot: with a 1.0 s interval and 1.03 s built up, the next tick comes after 0.97 s.
        /// At most one tick fires per frame.
        /// </summary>
        public override bool Update()
        {
            if (base.Update())
            {
                return true;
            }
            else
            {
                if (interval != 0)
                {
                    interTime += Time.deltaTime;

                    if (interTime >= interval)
                    {
                        interTime -= interval;
                        onInterval();
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// hpPer is in ten-thousandths of max HP, and the flat hpValue is added to it. For example,
        /// HpMax 10000, hpPer -500 and hpValue -100 give -500 + -100 = -600. The int cast truncates
        /// toward zero.
        /// </summary>
        private void onInterval()
        {
            if (GlobalData.netHit)
                return;
            /// 使用buff生命值改变效果

            float ratio = buffData.hpPer.Number / 10000.0f;
            hpChange = (int)(obj.charData.HpMax.Number * ratio) + buffData.hpValue.Number;
            updateProperty();
        }

        /// <summary>
        /// Applies hpChange once to the character. The guards run before any change: a global HP
        /// stop, no character, a character that cannot bear changes, or a finished buff, which is
        /// disposed instead.
        /// </summary>
        public virtual void updateProperty()
        {
            if (HitTestSystem.isStopAllHP) return;
            if (obj == null)
            {
                return;
            }
            
            if (!obj.charData.bearEnabled)
                return;

            if (buffData == null)
            {
                Dispose();
                return;
            }
            CharacterData  cd = obj.charData;

            cd.HpCur += hpChange;
            // Healing is capped at max HP.
            if (hpChange > 0)
            {
                if (cd.HpCur.Number > cd.HpMax.Number)
                {
                    cd.HpCur = cd.HpMax;
                }
            }
            else if (hpChange < 0)
            {
                // Damage also fills anger in proportion to the share of max HP lost. For example,
                // 2500 damage against HpMax 10000 is 0.25, and times 20000 that gives 5000 anger,
                // capped at AngerMax. The damage is also added to totalDamage.
                float ratios = (float)(-hpChange) / cd.HpMax.Number;
                cd.AngerCur += Mathf.CeilToInt(ratios * 20000f);

                if (cd.AngerCur.Number >= cd.AngerMax.Number)
                {
                    cd.AngerCur = (CenterStarInt)cd.AngerMax.Number;
                }
                //统计buff伤害总值 用于aoto testbuff
                cd.totalDamage += Math.Abs(hpChange);
            }

            // If HP still sits above the max, hpChange is reduced in place by the overflow, so the
            // reported number matches the HP actually gained, and HP is clamped.
            if (hpChange != 0)
            {
                if (cd.HpCur.Number > cd.HpMax.Number)
                {
                    int oerHp = cd.HpCur.Number - cd.HpMax.Number;
                    hpChange -= oerHp;
                    cd.HpCur = cd.HpMax;
                }
            }
            // Death is raised only once, because the state check skips a character that is already
            // in the dead state.
            if (cd.HpCur.Number <= 0)
            {
                if (obj.GetCurStateID() != STATE_ID_DEAD)
                {
                    cd.HpCur = 0;
                    obj.Gevent.dispatchEvent(new GEvent(CharEvent.STATE_DEAD, null));
                }
            }

            if ((hpChange != 0))
            {
                // The floating number is placed at the hurt bone, or at mid-height of the entity
                // when there is no hurt bone.
                Vector3 pos = new Vector3();
                if (obj.HurtBone == null)
                {
                    pos = obj.getEntity().GetPos();
                    pos.y += obj.charData.height / 2f;
                }
                else
                {
                    pos = obj.HurtBone.transform.position;
                }

                EventManager.send("BATTLE_UI_HP_CHAGNGE", obj);
                EventManager.send(BattleEventType.BATTLE_HP_CHANGE, null, obj, -Convert.ToInt32(hpChange)/*这个值和服务器是反的*/, 0, pos, false);
            }

            
        }

       
        /// <summary>
        /// Reverses the speed, attack speed, scale, effect and attack changes that execute applies.
        /// Each Clear method checks the same config condition as its apply method.
        /// </summary>
        private void ClearBuff()
        {


            ClearBuffSpeed();
            ClearBuffAttackSpeed();
            ClearBuffBodyScale();
            ClearEffect();
            ClearBuffAttack();

        }

        /// <summary>
        /// Changes are cleared before the base marks the buff finished. Subclasses run their own
        /// state reset before reaching this point.
        /// </summary>
        public override void Dispose()
        {
            ClearBuff();

            base.Dispose();
        }

        /// <summary>
        /// A config value of -1 means no attack speed change. Any other value is in thousandths,
        /// for example 200 adds 0.2 to skillSpeed. The added amount is stored so the clear
        /// subtracts exactly that.
        /// </summary>
        public virtual void buffAttackSpeed()
        {
            if (buffData != null && buffData.AttackSpeed.Number != -1)
            {
                cgAttackSpeed = Mathf.CeilToInt(buffData.AttackSpeed.Number) / 1000.0f;
                obj.charData.skillSpeed = obj.charData.skillSpeed + cgAttackSpeed;
            }
        }

        public virtual void ClearBuffAttackSpeed()
        {
            if (buffData != null && buffData.AttackSpeed.Number != -1)
            {
                obj.charData.skillSpeed = obj.charData.skillSpeed - cgAttackSpeed;
            }
        }

        /// <summary>
        /// Adds the same amount to every axis of the current local scale and sends the result to
        /// the entity as a message. For example, bodyScale 500 adds 0.5 to each axis.
        /// </summary>
        public virtual void buffBodyScale()
        {
            if (buffData != null && buffData.bodyScale.Number != -1)
            {
                float vec = Mathf.CeilToInt(buffData.bodyScale.Number) / 1000.0f;
                cgBodyScale = new Vector3(vec, vec, vec);
                Vector3 v3 = obj.getEntity().GetTransForm().localScale + cgBodyScale;
                obj.getEntity().OnMessage(EntityMessage.EMSG_SET_LOCALSCALE, v3);
            }
        }

        /// <summary>
        /// Subtracts the stored amount from whatever the scale is at that moment. It is skipped
        /// when the entity or its transform is gone.
        /// </summary>
        public virtual void ClearBuffBodyScale()
        {
            if (buffData != null && buffData.bodyScale.Number != -1)
            {
                if(obj.getEntity() ==null || obj.getEntity().GetTransForm()==null)
                {
                    return;
                }
                Vector3 v3 = obj.getEntity().GetTransForm().localScale - cgBodyScale;
                obj.getEntity().OnMessage(EntityMessage.EMSG_SET_LOCALSCALE, v3);
            }
        }

        /// <summary>
        /// movePoint is added as a whole number, and -1 means no change.
        /// </summary>
        public virtual void buffSpeed()
        {
            if (buffData != null && buffData.movePoint.Number != -1)
            {
                cgmovePoint = Mathf.CeilToInt(buffData.movePoint.Number);
                obj.charData.movePoint  = obj.charData.movePoint + cgmovePoint ;
            }
        }

        public virtual void ClearBuffSpeed()
        {
            if (buffData != null && buffData.movePoint.Number != -1)
            {
                obj.charData.movePoint = obj.charData.movePoint - cgmovePoint;
            }
        }

        /// <summary>
        /// Looks up the hit-effect config by EffectId and picks its asset by body size. Small
        /// bodies use the plain EffectUrl, and any size not listed falls back to the medium asset.
        /// The effect is created hidden, then parented, reset to the local origin, given the
        /// remaining lifetime and sized, and only then shown.
        /// </summary>
        public virtual void buffEffect()
        {
            if (buffData != null && buffData.EffectId != 0)
            {
				t_s_hitEffectData hitEffectData = CfgData.hitEffect[buffData.EffectId];
                HitEffectData data = new HitEffectData(hitEffectData.EffectUrl,  hitEffectData.EffSize, hitEffectData.LifeTime);

                bool IsMain = false;
                // Records whether the buff is on the main character. The flag is passed to
                // CreateEffectRenderObj.
                if (obj == SkillSystem.getClientGlobal().GetCharacterSystem().getMainCharacter())
                {
                    IsMain = true;
                }

                if (renderSys == null)
                {
                    renderSys = RareEngine.Instance().GetRenderSystem();
                }
                string path = "";
                string loadUrl = "";
                switch (obj.charData.bodySize)
                {
                    case BodySize.Big:
                        loadUrl = hitEffectData.EffectUrlBig;
                        break;
                    case BodySize.Medium:
                        loadUrl = hitEffectData.EffectUrlMedium;
                        break;
                    case BodySize.Small:
                        loadUrl = hitEffectData.EffectUrl;
                        break;
                    default:
                        loadUrl = hitEffectData.EffectUrlMedium;
                        break;
                }
	
                effect = renderSys.CreateEffectRenderObj(ref loadUrl, ref path, IsMain, null, TaskPriority.Async_Model, true);
				effect.GetNode().GetTransForm().gameObject.SetActive(false);	

                effect.GetNode().SetScale(Vector3.one);
	                	
                GameObject kid = null;
                // An empty BindBone, or a bone that getKid does not find, attaches the effect to
                // the entity root.
                if (hitEffectData.BindBone != "")
                {
                    kid = GameTools.getKid(hitEffectData.BindBone, obj.getEntity().GetTransForm().gameObject);
                }
                if (kid != null)
                {
                    effect.GetNode().GetTransForm().parent = kid.transform;
                }
                else
                {
                    effect.GetNode().GetTransForm().parent = obj.getEntity().GetTransForm();
                }

                
                effect.GetNode().SetLocalPosition(Vector3.zero);
                effect.GetNode().SetLocalRotate(new Quaternion());
                effect.setLife(liftTime);
                // The absolute x scale is used so that a mirrored entity with a negative scale
                // still gives a positive size.
                float _size = Mathf.Abs(obj.getEntity().GetTransForm().localScale.x);
                effect.setSize(_size);
                effect.GetNode().GetTransForm().gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Removes the effect through the render system, fetching the render system if it is not
        /// yet cached. The reference is then dropped, so a second clear does nothing.
        /// </summary>
        public virtual void ClearEffect()
        {
            if (effect != null)
            {
                if (renderSys == null)
                {
                    renderSys = RareEngine.Instance().GetRenderSystem();
                }
                renderSys.RemoveEffectRenderObj(effect, true);
                effect = null;
            }
        }

        /// <summary>
        /// Plays the configured sound on each execute, refreshes included. There is no clear
        /// counterpart.
        /// </summary>
        public virtual void buffSound()
        {
            if (buffData != null && buffData.soundId != 0)
            {
                t_s_hitSoundData data = CfgData.hitSound[buffData.soundId];

                SoundMgr.Instance.PlaySkillSEFromCache(new SoundData(data.Url, data.Vol, "", false),isSaveCache:true);
            }

           
        }

        /// <summary>
        /// The bonus is a percentage, in ten-thousandths, of the manager's attack snapshot rather
        /// than the current attack, so several buffs do not compound. For example, base 1000 with
        /// AttackPer 1500 gives ceil(150.0) = 150.
        /// </summary>
        public virtual void buffAttack()
        {
            if (buffData != null && buffData.AttackPer.Number != 0)
            {
                cgAttack = Mathf.CeilToInt(bufferM.Attack.Number * buffData.AttackPer.Number / 10000.0f);
                obj.charData.Attack = obj.charData.Attack.Number + cgAttack.Number;
            }
        }

        /// <summary>
        /// Skipped when nothing was added, that is when cgAttack is still 0.
        /// </summary>
        public virtual void ClearBuffAttack()
        {
            if (buffData != null && buffData.AttackPer.Number != 0 && cgAttack.Number != 0)
            {
                obj.charData.Attack = obj.charData.Attack.Number - cgAttack.Number;
            }
        }

        /// <summary>
        /// Defence, sunder, crit, tenacity, hit and dodge follow the same pattern as attack. Each
        /// reads its base from the matching BufferManager field and stores its delta in its own cg
        /// field.
        /// </summary>
        public virtual void buffDefence()
        {
            if (buffData != null && buffData.DefencePer.Number != 0)
            {
                cgDefence = Mathf.CeilToInt(bufferM.Defence.Number * buffData.DefencePer.Number / 10000.0f);
                obj.charData.Defence = obj.charData.Defence.Number + cgDefence.Number;
            }
        }

        public virtual void ClearBuffDefence()
        {
            if (buffData != null && buffData.DefencePer.Number != 0 && cgDefence.Number != 0)
            {
                obj.charData.Defence = obj.charData.Defence.Number - cgDefence.Number;
            }
        }

        public virtual void buffSunder()
        {
            if (buffData != null && buffData.SunderPer.Number != 0)
            {
                cgBreak = Mathf.CeilToInt(bufferM.Break.Number * buffData.SunderPer.Number / 10000.0f);
                obj.charData.Break = obj.charData.Break.Number + cgBreak.Number;
            }
        }

        public virtual void ClearBuffSunder()
        {
            if (buffData != null && buffData.SunderPer.Number != 0 && cgBreak.Number != 0)
            {
                obj.charData.Break = obj.charData.Break.Number - cgBreak.Number;
            }
        }
        public virtual void buffCrit()
        {
            if (buffData != null && buffData.CritPer.Number != 0)
            {
                cgCrit = Mathf.CeilToInt(bufferM.Crit.Number * buffData.CritPer.Number / 10000.0f);
                obj.charData.Crit = obj.charData.Crit.Number + cgCrit.Number;
            }
        }

        public virtual void ClearBuffCrit()
        {
            if (buffData != null && buffData.CritPer.Number != 0 && cgCrit.Number != 0)
            {
                obj.charData.Crit = obj.charData.Crit.Number - cgCrit.Number;
            }
        }

        public virtual void buffTenacity()
        {
            if (buffData != null && buffData.TenacityPer.Number != 0)
            {
                cgTenacity = Mathf.CeilToInt(bufferM.Tenacity.Number * buffData.TenacityPer.Number / 10000.0f);
                obj.charData.Tenacity = obj.charData.Tenacity.Number + cgTenacity.Number;
            }
        }

        public virtual void ClearBuffTenacity()
        {
            if (buffData != null && buffData.TenacityPer.Number != 0 && cgTenacity.Number != 0)
            {
                obj.charData.Tenacity = obj.charData.Tenacity.Number - cgTenacity.Number;
            }
        }
        public virtual void buffHit()
        {
            if (buffData != null && buffData.HitPer.Number != 0)
            {
                cgHit = Mathf.CeilToInt(bufferM.Hit.Number * buffData.HitPer.Number / 10000.0f);
                obj.charData.Hit = obj.charData.Hit.Number + cgHit.Number;
            }
        }

        public virtual void ClearBuffHit()
        {
            if (buffData != null && buffData.HitPer.Number != 0 && cgHit.Number != 0)
            {
                obj.charData.Hit = obj.charData.Hit.Number - cgHit.Number;
            }
        }

        public virtual void buffDodge()
        {
            if (buffData != null && buffData.DodgePer.Number != 0)
            {
                cgDodge = Mathf.CeilToInt(bufferM.Dodge.Number * buffData.DodgePer.Number / 10000.0f);
                obj.charData.Dodge = obj.charData.Dodge.Number + cgDodge.Number;
            }
        }

        public virtual void ClearBuffDodge()
        {
            if (buffData != null && buffData.DodgePer.Number != 0 && cgDodge.Number != 0)
            {
                obj.charData.Dodge = obj.charData.Dodge.Number - cgDodge.Number;
            }
        }



    }
}



/// <summary>
/// Buff管理的类
/// </summary>

namespace SkillSystem
{
    /// <summary>
    /// Owns every buff on one character. BufferQueue sets the update order and BufferDic finds a
    /// buff by config id, one buff per id. addBuffer, removeBuffer and cancelALL change both
    /// containers together.
    /// </summary>
    public class BufferManager
    {
        public List<Buffers> BufferQueue;
        public Dictionary<int, Buffers> BufferDic;

        public IObjView obj;


        /// <summary>
        /// Base stats that the percentage buffs are computed from. Of these fields, only Attack,
        /// AttackTime and localScale are filled from the character at construction.
        /// </summary>
        public CenterStarInt Attack = 0;
        public CenterStarInt Break = 0;
        public CenterStarInt Defence = 0;
        public CenterStarInt Crit = 0;
        public CenterStarInt Tenacity = 0;
        public CenterStarInt Hit = 0;
        public CenterStarInt Dodge = 0;

        public float AttackTime = 0;

        public Vector3 localScale;


        public BufferManager(IObjView objs)
        {
            BufferQueue = new List<Buffers>();
            BufferDic = new Dictionary<int, Buffers>();


            obj = objs;

            resetDefultAttribute();
        }

        /// <summary>
        /// The snapshot is taken once, so later stat changes, including those made by buffs, do not
        /// move the base.
        /// </summary>
        void resetDefultAttribute()
        {
            Attack = obj.charData.Attack.Number;
            AttackTime = obj.charData.attackTime;
            localScale =  obj.getEntity().GetTransForm().localScale;
        }

        /// <summary>
        /// Copies one buff config row into a new BufferData. Swoon and freeze are true only when
        /// their config value is 1.
        /// </summary>
        public static BufferData CreatBufferData(int buffDId)
        {
            t_s_buffData td = CfgData.buffer[buffDId];
            BufferData data = new BufferData();
            data.buffId = td.buffId;
            data.buffName = td.buffName;
            data.type = td.type;
            data.icon = td.icon;
            data.info = td.info;
            data.buffCategory = td.buffCategory;
            data.soundId = td.soundId;
            data.EffectId = td.EffectId;
            data.swoon = ((td.swoon == 1) ? true : false);
            data.freeze = ((td.freeze == 1) ? true : false);

            data.liftTime = td.liftTime;
            data.interval = td.interval;
            data.movePoint = td.movePoint;
            data.AttackSpeed = td.AttackSpeed;
            data.bodyScale = td.bodyScale;
            data.hpValue = td.hpValue;
            data.hpPer = td.hpPer;
            data.superArmor = td.superArmor;
            data.TriggerRatio = td.TriggerRatio;

            data.AttackPer = td.AttackPer;

            return data;
        }

        /// <summary>
        /// A buff that finishes during its own Update removes itself from the queue, so the index
        /// steps back to avoid skipping the next buff.
        /// </summary>
        public void Update()
        {
            for (int i = 0; i < BufferQueue.Count; i++ )
            {
                if (BufferQueue[i].Update())
                {
                    i--;
               }
            }
        }

        /// <summary>
        /// An existing buff with this id is refreshed instead of duplicated. A new buff's class is
        /// chosen by freeze first, then swoon, then superArmor above 0, and otherwise BaseBuffers.
        /// Returns false exactly for freeze buffs, whether new or refreshed.
        /// </summary>
        public bool addBuffer(int buffDId)
        {
            t_s_buffData td = CfgData.buffer[buffDId];

            Buffers buff = getBufferByBuffId(buffDId);
            if (buff != null)
            {
                buff.reSetLiftTime(td.liftTime);
                EventManager.send(BattleEventType.BUFF_CHANGE_EVENT, this, buff);
                if (buff is IceBuffers)
                {
                    return false;
                }
                return true;
            }

            if (td.freeze == 1)
            {
                addBuffer(new IceBuffers(CreatBufferData(buffDId)));
                return false;
            }
            else if (td.swoon == 1)
            {
                addBuffer(new SwoonBuffers(CreatBufferData(buffDId)));
            }
            else if (td.superArmor > 0)
            {
                addBuffer(new SuperArmorBuffers(CreatBufferData(buffDId)));
            }
            else
            {
                addBuffer(new BaseBuffers(CreatBufferData(buffDId)));
            }


            return true;
        }

        /// <summary>
        /// obj and bufferM must be set before execute, because execute reads obj.charData and the
        /// manager's base stats. The public overload refreshes ids that are already present, which
        /// keeps one queued buff per id.
        /// </summary>
        void addBuffer(Buffers buff)
        {
            BufferQueue.Add(buff);
            BufferDic[buff.BufferData().buffId] = buff;
            buff.bufferM = this;
            buff.obj = obj;
            buff.execute();
            EventManager.send(BattleEventType.BUFF_CHANGE_EVENT, this, buff);
        }

        /// <summary>
        /// Brings a buff into a given state: it creates the buff if absent, refreshes its lifetime
        /// (which applies its changes again), then applies hpChange count times. For example, count
        /// 3 with hpChange -200 applies -200 three times. A leftTime of 0 ends the buff at once.
        /// </summary>
        public void Synbuff(int bufferId, int count, int hpChange, int leftTime)
        {
            BaseBuffers buff = getBufferByBuffId(bufferId) as BaseBuffers ;


            if (buff == null)
            {
                 addBuffer(bufferId);
                 buff = getBufferByBuffId(bufferId) as BaseBuffers;
            }
            buff.reSetLiftTime(leftTime);
            buff.hpChange = hpChange;
            

           for (int i = 0; i < count; i++)
            {
                buff.updateProperty();
            }

            if (leftTime == 0)
            {
                buff.finish();
            }
        }

        /// <summary>
        /// Finishes every buff whose id is missing from the given list. finish removes the buff
        /// from the queue, hence the step back.
        /// </summary>
        public void chkBufferList(List<int> buffDIdList)
        {
            for (int i = 0; i < BufferQueue.Count; i++)
            {
                if (!buffDIdList.Contains(BufferQueue[i].BufferData().buffId))
                {
                    BufferQueue[i].finish();
                    i--;
                }
            }
        }

        public Buffers getBufferByBuffId(int buffId)
        {
            if (BufferDic.ContainsKey(buffId))
            {
                return BufferDic[buffId];
            }
            return null;
        }

        /// <summary>
        /// 计算吸血Buff效果
        /// </summary>
        /// <returns></returns>
        public float getSuckBloodBuffer()
        {
            // Sums ratios in ten-thousandths across all buffs, for example 500 and 300 give 800 /
            // 10000 = 0.08. Buffs that are null or have null data are skipped.
            float sum = 0.0f;
            for(int i =0;i<BufferQueue.Count;i++)
            {
                if (BufferQueue[i] == null)
                {
                    continue;
                }
                if (BufferQueue[i].BufferData() == null)
                    continue;

                sum+= BufferQueue[i].BufferData().suckBloodRatio.Number;
            }
            return sum/10000;
        }

        /// <summary>
        /// 计算放大伤害Buff效果
        /// </summary>
        /// <returns></returns>
        public float getAmlifyDamageRatioBuffer()
        {
            // Uses the same summing and scaling as the suck-blood total.
            float sum = 0.0f;
            for (int i = 0; i < BufferQueue.Count; i++ )
            {
                if (BufferQueue[i] == null)
                {
                    continue;
                }
                if (BufferQueue[i].BufferData() == null)
                    continue;

                sum += BufferQueue[i].BufferData().amlifyDamageRatio.Number;
            }

            return sum/10000;
        }

        /// <summary>
        /// The remove event goes out while the buff is still registered. BufferData must still be
        /// set here to find the dictionary key.
        /// </summary>
        public void removeBuffer(Buffers buff)
        {
            if (buff != null)
            {
                EventManager.send(BattleEventType.BUFF_REMOVE_EVENT, this, buff);
                BufferQueue.Remove(buff);
                BufferDic.Remove(buff.BufferData().buffId);
            }
            
        }

        /// <summary>
        /// Disposes each buff to reverse its changes but does not call finish. No remove events are
        /// sent and the buffs keep their obj and manager references. Both containers are then
        /// cleared at once.
        /// </summary>
        public void cancelALL()
        {
            Buffers buff;
            for (int i = 0; i < BufferQueue.Count;i++ )
            {
                buff = BufferQueue[i];
                if (buff != null)
                {
                    buff.Dispose();
                }
            }
            BufferQueue.Clear();
            BufferDic.Clear();
        }
    }
}





namespace SkillSystem
{
    /// <summary>
    /// Freeze buff: execute raises the ice state, passing the configured lifetime in milliseconds,
    /// before the shared changes are applied.
    /// </summary>
    public class IceBuffers : BaseBuffers
    {
        public IceBuffers(BufferData buffD)
            : base(buffD)
        {
            
        }

        public override void execute()
        {
            obj.Gevent.dispatchEvent(new GEvent(CharEvent.STATE_ICE, buffData.liftTime.Number));
            base.execute();
        }

        public override bool Update()
        {
            if (base.Update())
            {
                return true;
            }
            else
            {

                return false;
            }
        }

        /// <summary>
        /// The normal state is restored only if the character is still in the ice state, so a
        /// character that died or changed state meanwhile is left as it is.
        /// </summary>
        public override void Dispose()
        {
            if (obj.GetCurStateID() == STATE_ID_ICE && obj.Gevent != null)
            {
                obj.Gevent.dispatchEvent(new GEvent(CharEvent.STATE_NORMAL, null));
            }

           
            base.Dispose();
        }
    }
}



namespace SkillSystem
{
    /// <summary>
    /// Adds no behaviour of its own; every override forwards to BaseBuffers.
    /// </summary>
    public class SuperArmorBuffers : BaseBuffers
    {
        public SuperArmorBuffers(BufferData buffD) : base(buffD)
        {

        }

        public override void execute()
        {
            base.execute();
        }

        public override bool Update()
        {
            if (base.Update())
            {
                return true;
            }
            else
            {

                return false;
            }
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}



namespace SkillSystem
{
    public class SwoonBuffers : BaseBuffers
    {
        public SwoonBuffers(BufferData buffD)
            : base(buffD)
        {

        }

        /// <summary>
        /// Sets the swoon flag before the shared changes. A refresh keeps the flag set, because
        /// reSetLiftTime does not call Dispose.
        /// </summary>
        public override void execute()
        {
            obj.charData.isSwoon = true;
            base.execute();
        }

        public override bool Update()
        {
            if (base.Update())
            {
                return true;
            }
            else
            {

                return false;
            }
        }

        /// <summary>
        /// The flag is cleared whenever the buff is disposed, including through cancelALL.
        /// </summary>
        public override void Dispose()
        {
            if (obj.charData != null)
            {
                obj.charData.isSwoon = false;
            }
            
            base.Dispose();
        }
    }
}



namespace SkillSystem
{
    using System.Collections.Generic;
    /// <summary>
    /// Holder for one combo: its string, priority, extra frames and ordered inputs. The constructor
    /// creates an empty input list, so the list starts out non-null.
    /// </summary>
    public class ComboData
    {
        public ComboData()
        { 
            ordweList = new List<InputOrderData>();
        }

        public string combo;
        public int priority;
        public int extendFrame;

        public List<InputOrderData> ordweList;
    }

}
