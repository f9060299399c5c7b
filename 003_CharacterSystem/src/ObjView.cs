/*
 * Drives one on-screen character: it ties a rendered entity, a skills part, a state machine and an
 * event dispatcher to a CharacterData record. setData should come before init, because init's
 * hit-box setup reads charData.modelName. Each frame, Update runs the hit-flash timer, the state
 * machine, the skills, the linkers and the lifetime judges, then counts down after death until
 * CharacterSystem removes the character. State changes arrive either through the dispatcher's
 * CharEvent listeners or through direct calls such as attacked and beaten, which hand the FSM its
 * state arguments. Release undoes everything in a set order and leaves the object with null data,
 * so getters such as camp and target guard against that.
 */
using Engine;
using Client;
using UnityEngine;
using System.Collections.Generic;
using Engine.Utility;
using System;
using SkillSystem;

namespace CharacterSystem
{
    public class ObjView : IObjView
    {
        public IEntity entity;
        protected ISkillPart skillsPart;
        protected StateMachine<ObjView> m_FSM = null;   //状态机
        public List<IObjView> SummonerBehavList = new List<IObjView>();
        protected string _url;
        protected IObjView _target;

        private Vector3 _targetPoint;//移动目标点,用于移动的时候确定方向

        public IObjView masterBehav;                    //主人行为体
        private List<IJudge> _overJudge = new List<IJudge>();
        private List<ILinker> _LinkerList = new List<ILinker>();
        private float _weight = 1;

        protected GameObject _HurtBone = null;
        protected Color sourceEdgeColor;
        protected float sourceEdgeWidth;
        protected float sourceEdgePower;

        private GameObject hitBox = null;

        private IEffectRenderObj targetRangeEffect = null;
        private float deadCount = 3f;

        protected GameObject _HeadUIobj = null;                     //每个对象挂点，用于UI头部
        /// <summary>
        /// The bone is looked up once by name under the entity's object and then cached; a failed
        /// lookup is cached as null too.
        /// </summary>
        public GameObject HurtBone
        {
            get
            {
                if (!fastGetHurtBone)
                {
                    _HurtBone = GameTools.getKid("HurtBone", getEntity().GetTransForm().gameObject);
                    fastGetHurtBone = true;
                }
                return _HurtBone;
            }
        }

        protected CtrlType _ctrlType;
        public GameObject HeadUIobj
        {
            get { return _HeadUIobj; }
        }
        protected CharacterData _charData;                         //每个角色的数据

        public CharacterData charData { get { return _charData; } }

        private int _CharDataId;

        public int CharDataId { get { return _CharDataId; } }

        protected GEventDispatcher _event;
        public GEventDispatcher Gevent { get { return _event; } }
        public List<IJudge> overJudge { get { return _overJudge; } }
        public List<ILinker> LinkerList { get { return _LinkerList; } }

        protected OnCreateRenderObj _avatarComCallback = null;                          //创建回调
        private List<IEffectRenderObj> effectLoopList = new List<IEffectRenderObj>();
        protected float moveDir;                                                            //方向的角度

        private bool fastGetHurtBone = false;
        protected float hitColorT = 0.1f;                                                       //受击变红深度值
        public HitBoxGroupInput lastAtkHitData = null;                         //最后一次攻击判定
        public HitBoxGroupInput lastBearHitData = null;   
        public bool isHitBoxInitComplete = false;

        public ObjView(string url, CtrlType ctrlType)
        {
            _url = url;
            _event = new GEventDispatcher();
            _ctrlType = ctrlType;
            called = false;
            deadCount = 3f;
        }

        public OnCreateRenderObj AvatarComCallback
        {
            set
            {
                _avatarComCallback = value;
            }
        }

        /// <summary>
        /// Binds the record and resets its per-view counters: the projectile index starts at 1 and
        /// both hit indices at 0. It also copies in the current weight, which showHitBox may later
        /// replace.
        /// </summary>
        public void setData(CharacterData charD)
        {
            _charData = charD;
            _CharDataId = _charData.pvpId;
            _charData.projecTileIdx = 1;

            _charData.weight = _weight;
            _charData.hitIdx = 0;
            _charData.NethitIdx = 0;
        }

        public virtual void init()
        {
            InitStateMachine();
            initListener();
            showHitBox();
        }

        private bool called = false;
        /// <summary>
        /// Re-runs onAvatarLoaded when an earlier load notice arrived before entity was assigned,
        /// using the entity's render object id.
        /// </summary>
        public void chkCalllBackOnCreateRenderObj()
        {
            if (called == true)
            {
                onAvatarLoaded(entity.getRenderObjId());
            }
        }

        /// <summary>
        /// If the avatar finishes loading while entity is still null, the call only sets called and
        /// returns, and chkCalllBackOnCreateRenderObj replays it later. Otherwise the stored
        /// callback fires once and is cleared, so a later load does not fire it again.
        /// </summary>
        protected void onAvatarLoaded(uint uObjID)
        {            
            if (entity == null && called == false)
            {
                called = true;
                return;
            }
            if (_avatarComCallback != null)
                _avatarComCallback(uObjID);
            called = false;
            _avatarComCallback = null;
        }

        /// <summary>
        /// In debug mode, a HitBoxController observer is first attached as a child of the entity.
        /// Then the hit-box shape and weight are loaded by model name. Only debug mode goes on to
        /// hand the per-action input groups to that controller.
        /// </summary>
        protected virtual void showHitBox()
        {
            if (isDebug == true)
            {
                hitBox = new GameObject("HitBoxControllerObserver");
                hitBox.transform.parent = getEntity().GetTransForm();

                HitBoxController hbc = hitBox.AddComponent<HitBoxController>();
                hbc.mObjView = this;
                hbc.bhclName = charData.modelName;

                hitBox.transform.localPosition = Vector3.zero;
                hitBox.transform.localRotation = new UnityEngine.Quaternion();
            }

            HitBoxControllerData hitBoxData = HitBoxDataSystem.ins.getHitBoxData(charData.modelName);
            if(hitBoxData != null)
            {
                setHitBox(hitBoxData.center, hitBoxData.height, hitBoxData.radius, hitBoxData.headBoxOffect);
                if (_charData != null)
                    _charData.weight = _weight = hitBoxData.weight;
                if (isDebug == false)
                    return;
                if (getEntity() == null)
                    return;
                HitBoxController hbc = getEntity().GetTransForm().GetComponentInChildren<HitBoxController>();
                hbc.hitBoxOneActionInputList = hitBoxData.hitBoxGroupInputList;
            }
        }

        protected virtual void initListener()
        {
            _event.addEventListener(CharEvent.STATE_NORMAL, changeStateNormal);
            _event.addEventListener(CharEvent.STATE_HURTLIE, changeStateHurtLie);
            _event.addEventListener(CharEvent.STATE_DEAD, changeStateDead);
            _event.addEventListener(CharEvent.STATE_ICE, changeStateICE);

        }

        protected virtual void removeListen()
        {
            _event.removeEventListener(CharEvent.STATE_NORMAL, changeStateNormal);
            _event.removeEventListener(CharEvent.STATE_HURTLIE, changeStateHurtLie);
            _event.removeEventListener(CharEvent.STATE_DEAD, changeStateDead);
            _event.removeEventListener(CharEvent.STATE_ICE, changeStateICE);

        }

        public virtual ISkillPart getSkillPart()
        {
            return skillsPart;
        }
        public virtual IEntity getEntity()
        {
            return entity;
        }

        /// <summary>
        /// The order matters. deadPoint and the READ_DEAD event need entity and the dispatcher, so
        /// they come first. Listeners are removed before the dispatcher is disposed. The list entry
        /// is removed by pvpName or pvpId before _charData is cleared. Flying tools, troops and
        /// drop items keep their old deadPoint.
        /// </summary>
        public virtual void Release()
        {
            deadCount = 3f;

            if ((_charData.charType != CharacterType.PLAYER_FLY_TOOL) && (_charData.charType != CharacterType.TROOP) && (_charData.charType != CharacterType.DROP_ITEM))
            {
                _charData.deadPoint = entity.GetTransForm().position;
            }

            _event.dispatchEventWith(CharEvent.READ_DEAD, this);

            if (hitBox != null)
            {
                GameObject.Destroy(hitBox);
                hitBox = null;
            }
            setTargetRange(false);

            if (effectLoopList != null)
            {
                removeAllLoopEffectByName();
                effectLoopList.Clear();
            }
            effectLoopList = null;

            removeListen();                   //删除消息

            _event.Dispose();
            _event = null;

            if (skillsPart != null)
            {
                skillsPart.Release();
            }
            CharacterSystem.ClientGlobal().GetEntitySystem().RemoveEntity(entity);
            entity = null;
            if (_charData.myFlyIdx != 0)
            {
                if (CharacterSystem.flyList.ContainsKey(_charData.pvpName))
                {
                    CharacterSystem.flyList.Remove(_charData.pvpName);
                }
            }
            else
            {
                if (CharacterSystem.playerList.ContainsKey(_charData.pvpId))
                {
                    CharacterSystem.playerList.Remove(_charData.pvpId);
                }
            }

            ClearStateMachine();

            CharacterDataSystem.RemoveCharData(_charData);
            _charData.isDead = true;
            _charData = null;

            masterBehav = null;
            SummonerBehavList = null;
            _overJudge = null;
            _LinkerList = null;
            _avatarComCallback = null;
            _HeadUIobj = null;
            target = null;
            
        }

        public int GetID()
        {
            return _charData.ObjViewID;
        }

        /// <summary>
        /// Acts only when current HP is zero or below: it flashes the hit colour and forces the
        /// DEAD state.
        /// </summary>
        public void DeadHanld()
        {
            if (_charData.HpCur.Number <= 0)
            {
                HitBlink();
                changeStateDead(null);
            }
        }

        public virtual void Update(float dt)
        {
            if (hitColorT > 0)
            {
                // The flash timer uses Time.deltaTime rather than dt. HitBlink sets it to 0.1, so
                // the red edge lasts about a tenth of a second before the source edge values come
                // back.
                hitColorT -= Time.deltaTime;
                if (hitColorT <= 0)
                {
                    cancelHitBlink();
                }
            }

            m_FSM.Update(dt);

            skillsPart.Update(dt);

            doLink();       //连接判断

            // A failing judge ends the character. RemoveCharacter may release this view, so
            // _charData is null-checked afterwards. The isDead test further down also
            // null-checks it.
            if (doJudge())
            {
                CharacterSystem.ClientGlobal().GetCharacterSystem().RemoveCharacter(this);
                if (_charData != null && _charData.Syn)
                {
                    Gevent.dispatchEvent(new GEvent(CharEvent.Syn_KillMe, _charData.pvpId));
                }
            }

            if (_charData != null && _charData.isDead == true)
            {
                // deadCount starts at 3. After about half a second, a character whose HP is zero
                // or below but who is not yet in DEAD is pushed there once, and the count restarts
                // at 3. Otherwise the character is removed when the count reaches zero, for
                // example three seconds after death if it was already in DEAD.
                deadCount -= Time.deltaTime;
                if ((deadCount < 2.5f) && (GetCurStateID() != (int)Client.CharState.DEAD) && (_charData.HpCur.Number <= 0))
                {
                    DeadHanld();
                    deadCount = 3f;
                }
                else if (deadCount <= 0f)
                {
                    CharacterSystem.ClientGlobal().GetCharacterSystem().RemoveCharacter(this);
                }
            }
        }

        /// <summary>
        /// A linker that reports done is removed and disposed. The index is stepped back so the
        /// entry that shifts into slot i is not skipped.
        /// </summary>
        protected void doLink()
        {
            for (int i = 0; i < _LinkerList.Count; ++i)
            {
                ILinker linker = _LinkerList[i];

                if (linker.doLink())
                {
                    _LinkerList.Remove(linker);
                    linker.dispose();
                    i--;
                }
            }
        }

        /// <summary>
        /// Returns true at the first judge that fails. An empty list never ends the character.
        /// </summary>
        protected bool doJudge()
        {
            for (int i = 0; i < _overJudge.Count; i++)
            {
                IJudge judge = _overJudge[i];
                if (!judge.judge())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The head UI anchor is placed at height plus offset, for example height 2 and offset 0.3
        /// put it at y 2.3. Height and radius are also stored on the record and passed to the
        /// entity when these exist.
        /// </summary>
        public virtual void setHitBox( Vector3 center, float height = 2.0f, float radius = 0.5f, float headBoxOffect = 0.0f)
        {
            isHitBoxInitComplete = true;
            if (_HeadUIobj != null)
            {
                _HeadUIobj.transform.localPosition = new Vector3(0, height + headBoxOffect, 0f);
            }

            if (_charData != null)
            {
                _charData.height = height;
                _charData.radius = radius;
            }

            if(entity != null)
            {
                entity.setHitBox( center, height, radius);
            }
        }

        public virtual float getDirBy3Dworld(int keyState)
        {
            return moveDir;
        }

        public void setMoveDir( float dir )
        {
            moveDir = dir;
        }

        public float getMoveDir()
        {
            return moveDir;
        }


        public bool isAir()
        {
            return (bool)entity.OnMessage(EntityMessage.GetAir, null);
        }

        public void changeDirByMoveDir()
        {
            entity.OnMessage(EntityMessage.SetDirByAngle, moveDir);
        }

        public virtual void changeDirectionBy3Dworld(int keyState)
        {

        }

        public int oldKeyState = 0;                  //临时记录上次的按键状态

        // Key state bits, one per direction key in GlobalData.keyLabelList order (up, down, left,
        // right). No direction bit reuses the last direction; the touch value means the stick
        // already set moveDir.
        public const int KEY_CONTROL_FRONT = 1;
        public const int KEY_CONTROL_BACK = 2;
        public const int KEY_CONTROL_LEFT = 4;
        public const int KEY_CONTROL_RIGHT = 8;
        public const int KEY_CONTROL_KEYSTATE = 0;
        public const int KEY_TOUCH_KEYSTATE = 16;

        public bool canPaushedState = true;

        public bool canPaushState()
        {
            return canPaushedState;
        }

        protected virtual void InitStateMachine()
        {
            if (m_FSM == null)
            {
                m_FSM = new StateMachine<ObjView>(this);

                //设置初始状态
                m_FSM.RegisterState(new Char_Normal(m_FSM));
                //初始化状态机
                m_FSM.ChangeState((int)Client.CharState.NORMAL);
            }
        }

        /// <summary>
        /// With no state machine, as after Release, this reports DEAD, which keeps Update's death
        /// branch from calling DeadHanld again.
        /// </summary>
        public int GetCurStateID()
        {
            if (m_FSM != null)
                return m_FSM.GetCurStateID();

            return (int)Client.CharState.DEAD;
        }

        private void ClearStateMachine()
        {
            if (m_FSM != null)
            {
                m_FSM.UnRegisterAllState();
                m_FSM = null;
            }

        }

        /// <summary>
        /// Does nothing when flyingHeight is zero or below or the character is already flying.
        /// Otherwise it starts a linear move with no acceleration that keeps going at zero speed,
        /// toward a point flyingHeight above the current position, at a speed equal to
        /// flyingHeight. For example, height 3 from y 1 targets y 4 at speed 3.
        /// </summary>
        public void flyHigh()                                                   //飞向空中
        {
            if (_charData.flyingHeight <= 0 || _charData.isFly)
                return;
            _charData.isFly = true;
            Move _moveData;
            _moveData = new Move();
            _moveData.m_speed = _charData.flyingHeight;
            _moveData.useYspeed = true;
            _moveData.m_AcceleratedSpeed = 0;
            _moveData.ZeroSpeedStop = false;
            _moveData.m_useMovePoint = true;
            _moveData.m_target = entity.GetPos();
            _moveData.m_target.y += _charData.flyingHeight;
            entity.OnMessage(EntityMessage.LinearMove, _moveData);
        }

        public void beGod()                                                         //无敌
        {
            _charData.bearEnabled = false;
        }
        public void beDog()                                                      //不是无敌
        {
            _charData.bearEnabled = true;
        }

        /// <summary>
        /// In StateSpace or ICE the hit data is only recorded, and no event or state change
        /// follows. With hit data, Hit_Attack is raised and ATTACK is entered with the label, the
        /// hit-stop frames, true and the auto-destroy flag. With no hit data, only the event is
        /// raised, using the current skill action's label.
        /// </summary>
        public virtual void attacked(HitBoxGroupInput hitData)                           //伤害判定通过
        {
            //防止ice状态被设置成出棒
            if ((GetCurStateID() == (int)Client.CharState.StateSpace) || (GetCurStateID() == (int)Client.CharState.ICE))
            {
                lastAtkHitData = hitData;
                return;
            }

            if (hitData != null)
            {
                if (Gevent == null)
                    return;
                lastAtkHitData = hitData;
                Gevent.dispatchEvent(new GEvent(CharEvent.Hit_Attack, hitData.ActionLabel));
                m_FSM.ChangeState((int)Client.CharState.ATTACK, new object[] { hitData.ActionLabel, hitData.hitStopFrame, true, hitData.hitAutoDestory });
            }
            else if (skillsPart != null && skillsPart.currentSkillAction() != null)
            {
                Gevent.dispatchEvent(new GEvent(CharEvent.Hit_Attack, skillsPart.currentSkillAction().actionLabel));
            }
        }

        /// <summary>
        /// Nothing happens without data or a current skill action. At zero HP the character goes to
        /// DeadHanld. Otherwise hitIdx counts every hit, including one with no hit data.
        /// </summary>
        public virtual void beaten(IObjView hitter, int directionX, HitBoxGroupInput hitData, bool canBreak, int DebuffId) //被攻击
        {
            if (_charData == null)
                return;
            if (getSkillPart().currentSkillAction() == null)
                return;

            if (_charData.HpCur.Number <= 0)
            {
                if (GlobalData.netHit && _charData.isDead == true)
                {
                    DeadHanld();
                }
                else
                {
                    DeadHanld();
                }
            }
            else
            {
                _charData.hitIdx++;
                if (hitData == null)
                {
                    return;
                }
                // When the debuff cannot be added, the hit is only recorded in lastBearHitData and
                // no flash or state change follows.
                if (DebuffId != 0)
                {
                    bool redo = skillsPart.addBuffer(DebuffId);             //失败重做
                    if (redo == false)
                    {
                        lastBearHitData = hitData;
                        return;
                    }
                }
                //不可击飞状态
                if (m_FSM.GetCurStateID() == (int)Client.CharState.ICE)
                    return;
                HitBlink();
                // A hit that cannot break super armour only pauses an attack or skill in place.
                // Its bear-stop frames are divided by 1.5 and truncated, so 9 frames become 6.
                if (!canBreak)       //是否可打断
                {
                    if (hitData.BeHurtNotStop == true) return;
                    if ((getSkillPart().currentSkillAction().actionType == (int)SkillActionType.ATTACK)
                        || (getSkillPart().currentSkillAction().actionType == (int)SkillActionType.SKILL))
                    {
                        m_FSM.ChangeState((int)Client.CharState.ATTACK, new object[] { hitData.ActionLabel, (int)(hitData.bearStopFrame / 1.5f), false, false });
                    }
                }
                else            //能否破坏霸体
                {
                    if (hitData.enforceFlyying == true)
                    {
                        _charData.lowFLy = false;
                    }
                    m_FSM.ChangeState((int)Client.CharState.HURT, new object[] { directionX, hitData, canBreak });
                }
            }
            
        }

        /// <summary>
        /// Spawns a drop-item character at this entity, raised by half its height, and fires
        /// ATTACK_01 toward a point up to 4 units away on x and z. The xx and zz arguments are
        /// replaced by the random offsets. A configured lifetime in milliseconds becomes a
        /// JudgeTime in seconds, so 5000 gives 5, and Update's doJudge then removes the item.
        /// </summary>
        private void dropItem(int charId = 1, int ItemPvpId = -1, float xx = 0, float zz = 0)
        {
            Vector3 _firePoint = getEntity().GetPos();

            _firePoint.y += _charData.height / 2;

            IObjView _character = CharacterSystem.ClientGlobal().GetCharacterSystem().CreateCharacterByCFGData(charId, CtrlType.NPC, false, ItemPvpId, null, (int)CharacterType.DROP_ITEM);

            _character.getSkillPart().initSkillCDandCombo();

            _character.getEntity().OnMessage(EntityMessage.SetPos, _firePoint);

            xx = UnityEngine.Random.Range(-4.0f, 4.0f);
            zz = UnityEngine.Random.Range(-4.0f, 4.0f);
            _firePoint.x += xx;
            _firePoint.z += zz;
            _character.targetPoint = _firePoint;

            _character.getSkillPart().skillTargetPoint = _firePoint;
            _character.getSkillPart().doActionSkillByLabel(ProjectActionLabel.ATTACK_01, 0, true);

            if (charId != 0 &&  CfgData.character[charId].SkillCardLifeTime != 0)
                _character.overJudge.Add(new JudgeTime(CfgData.character[charId].SkillCardLifeTime / 1000f));
        }

        public virtual void HitBlink()                          //命中变红
        {
            bool _need = true;
            if (_need)
            {
                getEntity().SetEdgeColor(ColorType.HitRedEdgeColor);
                getEntity().SetEdgeWidth(0.8f);
                getEntity().SetEdgePower(4.0f);
                hitColorT = 0.1f;
            }
        }

        public void cancelHitBlink()
        {
            getEntity().SetEdgeColor(sourceEdgeColor);
            getEntity().SetEdgeWidth(sourceEdgeWidth);
            getEntity().SetEdgePower(sourceEdgePower);
            hitColorT = 0;
        }



        public bool isDebug { get { return misDebug; } set { misDebug = value; } }
        private bool misDebug = false;

        public virtual void changeStateICE(GEvent e)            //改变到冰冻状态
        {
            m_FSM.ChangeState((int)Client.CharState.ICE, e.data);
        }

        public virtual void changeStateDead(GEvent e)            //改变到死亡状态
        {
            if (m_FSM.GetCurStateID() != (int)Client.CharState.DEAD)
            {
                m_FSM.ChangeState((int)Client.CharState.DEAD);
            }
        }

        public virtual void changeStateHurtLie(GEvent e)
        {
            if (m_FSM.GetCurStateID() != (int)Client.CharState.HURT_LIE)
            {
                m_FSM.ChangeState((int)Client.CharState.HURT_LIE, e.data);
            }
        }

        /// <summary>
        /// Clears the last attack data. If the character is not already NORMAL, a stunned character
        /// goes to StateSpace instead. A synced character that is not leaving ATTACK announces
        /// Syn_NormalState before switching.
        /// </summary>
        public virtual void changeStateNormal(GEvent e)            //改变到正常状态
        {
            lastAtkHitData = null;
            if (m_FSM.GetCurStateID() != (int)Client.CharState.NORMAL)
            {
                if (charData.isSwoon)                       //眩晕
                {
                    m_FSM.ChangeState((int)Client.CharState.StateSpace, null);  //暂时使用触碰停止
                }
                else
                {
                    if (charData.Syn && m_FSM.GetCurStateID() != (int)Client.CharState.ATTACK)
                    {
                        Gevent.dispatchEvent(new GEvent(CharEvent.Syn_NormalState, _charData.pvpId));
                    }
                    m_FSM.ChangeState((int)Client.CharState.NORMAL);       //否则切状态
                }
            }
        }
        public int camp                                        //目标阵营
        {
            get
            {
                // After Release the record is gone, so camp reads as -1.
                if (_charData == null)
                    return -1;
                return _charData.camp;
            }
            set
            {
                _charData.camp = value;
            }
        }

        public CharacterType charType
        {
            get { return _charData.charType; }
            set { _charData.charType = value; }
        }

        public virtual IObjView target             //目标
        {
            get
            {
                // A target whose data has been released is dropped here, so callers get null
                // instead of a dead view.
                if (_target == null || _target.charData == null)
                {
                    _target = null;
                    return null;
                }
                return _target;
            }
            set { _target = value; }
        }

        public Vector3 targetPoint
        {
            get{ return _targetPoint; }
            set
            {
                _targetPoint = value;
                // A zero vector leaves moveDir unchanged. Direction is only re-aimed in NORMAL or
                // ATTACK: the xz angle from the entity to the point, plus 90, rounded to a whole
                // number.
                if (_targetPoint != Vector3.zero)
                {
                    if (GetCurStateID() != (int)Client.CharState.NORMAL && GetCurStateID() != (int)Client.CharState.ATTACK)
                        return;
                    moveDir = Mathf.RoundToInt(MyMath.angleCompute(entity.GetNode().GetTransForm().position.x, entity.GetNode().GetTransForm().position.z,
                            _targetPoint.x, _targetPoint.z) + 90);
                }
            }
        }

        //循环特效切换(刀光)
        public void removeAllLoopEffectByName()
        {
            IRenderSystem ir = RareEngine.Instance().GetRenderSystem();
            if (ir == null) return;
            for (int i = 0; i < effectLoopList.Count; i++)
            {
                IEffectRenderObj efo = effectLoopList[i];
                if (efo != null)
                {
                    ir.RemoveEffectRenderObj(efo, true);
                    efo = null;
                }
            }

            effectLoopList.Clear();
        }

        public void addLoopEffect(IEffectRenderObj ef)
        {
            if (!effectLoopList.Contains(ef))
            {
                effectLoopList.Add(ef);
            }
        }

        /// <summary>
        /// Rebuilds the list with the entries whose name differs. Every entry with the given name
        /// is removed from the render system, and null entries are dropped.
        /// </summary>
        public void removeLoopEffectByName(string efName)
        {
            IRenderSystem ir = RareEngine.Instance().GetRenderSystem();
            if (ir == null) return;
            List<IEffectRenderObj> tempList = new List<IEffectRenderObj>();
            for (int i = 0; i < effectLoopList.Count; i++)
            {
                if (effectLoopList[i] == null)
                {
                    continue;
                }
                if (effectLoopList[i].effctName != efName)
                {
                    tempList.Add(effectLoopList[i]);
                }
                else
                {
                    IEffectRenderObj efo = effectLoopList[i];
                    ir.RemoveEffectRenderObj(efo, true);
                    efo = null;
                }
            }

            effectLoopList = tempList;
        }

        //设置脚下溶解
        public void setTargetRange(bool open = false)
        {
            IRenderSystem ir = RareEngine.Instance().GetRenderSystem();
            if (ir == null) return;
            if (open)
            {
                if (targetRangeEffect == null)
                {
                    string resName = "Suoding01";
                    string objName = "";
                    if (_charData.bodySize == BodySize.BIG)
                    {
                        resName = "Suoding02";
                    }
                    if (_charData.bodySize == BodySize.VERYBIG)
                    {
                        resName = "Suoding03";
                    }
                    targetRangeEffect = ir.CreateEffectRenderObj(ref resName, ref objName, true, null, TaskPriority.TPriority_Normal, true);
                    targetRangeEffect.compareLife();
                    targetRangeEffect.setLoop(-1);
                    targetRangeEffect.autoDestroy = false;
                    float s = Mathf.Abs(getEntity().GetTransForm().localScale.x);
                    targetRangeEffect.setSize(s);
                    targetRangeEffect.GetNode().GetTransForm().parent = getEntity().GetNode().GetTransForm();
                    targetRangeEffect.GetNode().SetLocalPosition(Vector3.zero);
                    targetRangeEffect.GetNode().SetLocalRotate(new UnityEngine.Quaternion());
                }
            }
            else if (targetRangeEffect != null)
            {
                ir.RemoveEffectRenderObj(targetRangeEffect, true);
                targetRangeEffect = null;
            }
        }

        /// <summary>
        /// Counts reports per hit key and returns true on every second one, then resets the count
        /// to 0. So calls one, two and three give false, true and false. At zero HP the record is
        /// marked dead, but DeadHanld runs only on a returning-true report.
        /// </summary>
        public bool BeHurtChk(string synHitK)
        {
            bool isSyn = false;
            if (_charData.ServerBeHurtDic.ContainsKey(synHitK))
            {
                _charData.ServerBeHurtDic[synHitK] = _charData.ServerBeHurtDic[synHitK] + 1;
                if (_charData.ServerBeHurtDic[synHitK] == 2)
                {
                    isSyn = true;
                    _charData.ServerBeHurtDic[synHitK] = 0; 
                }
            }
            else
            {
                _charData.ServerBeHurtDic[synHitK] = 1;
            }
            if (_charData.HpCur.Number <= 0)
            {
                _charData.isDead = true;
                if (isSyn)
                {
                    DeadHanld();
                }
            }
            return isSyn;
        }

        /// <summary>
        /// Builds a one-line debug dump. The labels are joined without separators.
        /// </summary>
        public string toStringCharDataStringLog()
        {
            if (_charData == null)
            {
                return "charData= null";
            }
            else
            {
                string m_string = "CurStateID: "+((Client.CharState)GetCurStateID()).ToString() + 
                     "pvpId: " + _charData.pvpId + 
                    "pvpParentId: " + _charData.parentPvpId + 
                    "modelName: " + _charData.modelName+
                    "isNumb: " + _charData.isNumb+
                    "moveSpeed:"+_charData.moveSpeed;
                return m_string + "charType: " + _charData.charType.ToString() + 
                    "level: " + _charData.level+
                    "Hpcur:"+_charData.HpCur.Number;

            }
        }
    }
}
