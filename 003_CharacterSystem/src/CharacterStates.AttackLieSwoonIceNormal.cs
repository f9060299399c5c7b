/*
 * Implements several character states that a state machine runs on an ObjView: hit-stop after an
 * attack, knocked down and lying, a state with empty handlers, swoon, ice freeze, and normal. Each
 * state gets its owner from the machine in Enter. Enter sets charData flags, entity messages and
 * listeners, and Leave undoes them, so Enter must run before Update or Leave. A state ends by
 * dispatching CharEvent.STATE_NORMAL on the owner's Gevent once a countdown runs out or a flag is
 * cleared. Frame countdowns subtract Time.deltaTime times GlobalData.frameRate, while the ice
 * timer counts plain seconds.
 */
using Engine.Utility;
using Client;
using UnityEngine;

namespace CharacterSystem
{
    /* 攻击状态
    */
    internal class Char_Attack : CharStateBase
    {
        /// <summary>
        /// Set in Enter; Update and Leave dereference it without a null check.
        /// </summary>
        private ObjView m_Owner = null;
        private string hitActionLabel;

        /// <summary>
        /// Raw stop length from the latest Enter. _attackStopFrame below holds the running
        /// countdown that Update consumes.
        /// </summary>
        private int hitStopFrame = 0;

        /// <summary> 顿帧时间 </summary>
        private float _attackStopFrame = 0;

        //根据死亡消失的时候，延时删除
        private bool hitAtkEvent                     = true;
        /// <summary>
        /// When true, the owner is removed from the character system at the end of the countdown
        /// instead of being returned to normal.
        /// </summary>
        private bool hitAutoDestory                  = false;
        public Char_Attack(StateMachine<ObjView> machine)
            : base(machine)
        {
            m_nStateID = (int)State_Events.ATTACK_STATE;
        }
        /// <summary>
        /// param must be an object[] of at least four items in the order string, int, bool, bool. A
        /// null param or a wrong item type throws at the indexing or cast below.
        /// </summary>
        public override void Enter(object param)
        {
            hitAtkEvent = true;

            object[] paramArray = param as object[];
            hitActionLabel = (string)paramArray[0];
            hitStopFrame = (int)paramArray[1];
            hitAtkEvent = (bool)paramArray[2];
            hitAutoDestory = (bool)paramArray[3];
            m_Owner = m_Statemachine.GetOwner();
            // Keeps the larger of the remaining and the new stop, so a fresh hit never shortens
            // it. With 8 frames left, a new 5 keeps 8. With 3 left, a new 5 raises it to 5.
            if (_attackStopFrame < hitStopFrame)
            {
                _attackStopFrame = hitStopFrame;
            }
            // 暂停寻路
            m_Owner.getEntity().OnMessage(EntityMessage.EM_UNABLE_AI_MOVE, null);

            //技能动作暂停住
            if (null != m_Owner.getSkillPart().currentSkillAction())
                m_Owner.getSkillPart().currentSkillAction().Paused();
        }
        /// <summary>
        /// Mirrors Enter by re-enabling AI movement and resuming whatever skill action is current.
        /// </summary>
        public override void Leave()
        {
            //恢复寻路
            m_Owner.getEntity().OnMessage(EntityMessage.EM_ENABLE_AI_MOVE, null);

            if (null != m_Owner.getSkillPart().currentSkillAction())
                m_Owner.getSkillPart().currentSkillAction().Resume();
        }
        public override void Update(float dt)
        {
            // Converts elapsed seconds to frames. At frameRate 30 and deltaTime 0.02, this
            // subtracts 0.6 frames per call.
            _attackStopFrame -= UnityEngine.Time.deltaTime * GlobalData.frameRate;

            if (_attackStopFrame <= 0f)
            {
                // Clamping to zero makes the next Enter's max comparison start fresh. If the
                // machine stays here, STATE_NORMAL is dispatched again on every Update.
                _attackStopFrame = 0f;

                if (hitAutoDestory)
                {
                    // Returns immediately so nothing else runs for the removed owner in this tick.
                    CharacterSystem.ClientGlobal().GetCharacterSystem().RemoveCharacter(m_Owner);
                    return;
                }
                else
                    m_Owner.Gevent.dispatchEvent(new GEvent(CharEvent.STATE_NORMAL, null));
            }
        }

        public override void OnEvent(int nEventID, object param)
        {

        }
    }

    /* 倒地状态
     */
    internal class Char_HurtLie : CharStateBase
    {
        private ObjView m_Owner = null;
        /// <summary>
        /// Hit description from Enter. Its power values are copied into the fields below so they
        /// can be adjusted without touching the input.
        /// </summary>
        HitBoxGroupInput hitData;
        protected float _powerX = 0;
        protected float _powerXAspeed = 0;
        protected float _powerY = 0;
        protected float _powerYAspeed = 0;
        protected float _powerXAir = 0;
        protected float _powerXAirAspeed = 0;
        protected float _powerYAir = 0;
        protected float _powerYAirAspeed = 0;
        int _dirctionX;
        float _LieStopFrame = 0f;  //卧地时间        
        float zeroTime;
        /// <summary>
        /// True from the end of the lie countdown until the StandUp action is no longer current.
        /// </summary>
        bool standUp = false;     //起立状态

        public Char_HurtLie(StateMachine<ObjView> machine)
            : base(machine)
        {
            m_nStateID = (int)State_Events.HURT_LIE_STATE;
        }

        /// <summary>
        /// param must be an object[] holding a HitBoxGroupInput and an int direction.
        /// </summary>
        public override void Enter(object param)
        {
            object[] paramArray = param as object[];
            hitData = (HitBoxGroupInput)paramArray[0];
            _dirctionX = (int)paramArray[1];

            standUp = false;

            m_Owner = m_Statemachine.GetOwner();

            m_Owner.charData.isLie = true;

            string label = m_Owner.getSkillPart().getBearAction(hitData, true, false);
            m_Owner.getSkillPart().doActionSkillByLabel(label, 0);

            // Lie length in frames. Update counts it down only while lowFLy is false.
            _LieStopFrame = 30;

            _powerX = hitData.powerX;
            _powerXAspeed = hitData.powerXAspeed;
            _powerY = hitData.powerY;
            _powerYAspeed = hitData.powerYAspeed;
            _powerXAir = hitData.powerXAir;
            _powerXAirAspeed = hitData.powerXAirAspeed;
            _powerYAir = hitData.powerYAir;
            _powerYAirAspeed = hitData.powerYAirAspeed;

            // With no vertical force there is also no horizontal slide.
            if (_powerY == 0f)
                _powerX = 0f;

            // 如果击飞要飞得近点，就要缩小飞的力量
            _powerY = _powerY * 0.4f;

            // A lowFLy owner with no vertical force still gets a minimal jump of 1, which sends it
            // into the jump branch.
            if (_powerY == 0f && m_Owner.charData.lowFLy)
                _powerY = 1f;

            // knockDown or closeUpNumb cancel any jump, including the lowFLy minimum set just
            // above.
            if (hitData.knockDown || hitData.closeUpNumb)
            {
                _powerY = 0;
            }

            if (_powerY != 0)
            {
                Jump oJump = new Jump();
                oJump.acceleratedupPow = _powerYAspeed;
                oJump.upPow = _powerY;
                oJump.ZeroUpStop = false;
                m_Owner.getEntity().OnMessage(EntityMessage.EM_JUMP, oJump);

                // Removed either by its own handler or in Leave, so it fires at most once per
                // entry.
                m_Owner.Gevent.addEventListener(CharEvent.Hurt_HurtLie, onHurtLieChange);

                if (_powerX != 0)
                {
                    Move oMove = new Move();
                    oMove.m_dir = _dirctionX;
                    oMove.m_speed = -_powerX;
                    oMove.m_AcceleratedSpeed = -_powerXAspeed;

                    // Time until the horizontal speed reaches zero. With powerX 6 and powerXAspeed
                    // -12, speed is -6 and acceleration 12, so zeroTime is 0.5 and the move stops
                    // at zero speed. If both values have the same sign, zeroTime is negative and
                    // the stop is off.
                    zeroTime = -oMove.m_speed / oMove.m_AcceleratedSpeed;
                    oMove.ZeroSpeedStop = zeroTime > 0 ? true : false;

                    oMove.m_useMovePoint = false;

                    m_Owner.getEntity().OnMessage(EntityMessage.EM_MOVE, oMove);

                }

                // Restarts the bear action from frame 1 so it plays in step with the jump.
                m_Owner.getSkillPart().currentSkillAction().GotoFrame(1);
            }
            else
            {
                //固定在Y轴上的倒地，
                if (!m_Owner.charData.lowFLy && (!m_Owner.isAir()))
                {
                    // A grounded, non-lowFLy owner lies in place: the action freezes and AI
                    // movement stays off until Leave.
                    m_Owner.getSkillPart().currentSkillAction().Paused();
                    m_Owner.getEntity().OnMessage(EntityMessage.EM_UNABLE_AI_MOVE, null);
                }
                m_Owner.charData.lowFLy = false;
            }
        }

        public override void Leave()
        {
            //恢复寻路
            m_Owner.getEntity().OnMessage(EntityMessage.EM_ENABLE_AI_MOVE, null);
            m_Owner.Gevent.removeEventListener(CharEvent.Hurt_HurtLie, onHurtLieChange);
        }
        private void onHurtLieChange(GEvent e)
        {
            m_Owner.Gevent.removeEventListener(CharEvent.Hurt_HurtLie, onHurtLieChange);

            m_Owner.charData.lowFLy = false;
        }
        /// <summary>
        /// While lowFLy is set, the whole update is skipped, so the lie timer stays frozen until
        /// onHurtLieChange or another state clears the flag.
        /// </summary>
        public override void Update(float dt)
        {
            if (m_Owner.charData.lowFLy)
            {
                return;
            }

            if (_LieStopFrame > 0)
            {
                _LieStopFrame -= UnityEngine.Time.deltaTime * GlobalData.frameRate;
                if (_LieStopFrame <= 0)
                {
                    _LieStopFrame = 0;

                    standUp = true;
                    m_Owner.charData.isStandUp = true;
                    m_Owner.charData.isLie = false;
                    // Returns here so the label check below only runs on a later frame, after
                    // StandUp has begun.
                    m_Owner.getSkillPart().doActionSkillByLabel("StandUp", 0);
                    return;
                }
            }

            // Waits for the StandUp action to be replaced before going normal. Until then, the lie
            // and stand-up flags stay set.
            if (standUp && (m_Owner.getSkillPart().currentSkillAction().actionLabel != "StandUp"))
            {
                m_Owner.charData.isLie = false;
                m_Owner.charData.isStandUp = false;
                standUp = false;
                m_Owner.Gevent.dispatchEvent(new GEvent(CharEvent.STATE_NORMAL, null));
            }
        }

        public override void OnEvent(int nEventID, object param)
        {

        }
    }

    /* 冰冻被攻击
     */
    internal class Char_HurtBingBone : CharStateBase
    {
        /// <summary>
        /// Only registers the state id. Enter, Leave and Update change nothing on the owner.
        /// </summary>
        public Char_HurtBingBone(StateMachine<ObjView> machine)
            : base(machine)
        {
            m_nStateID = (int)State_Events.HURT_BINGBONE_STATE;
        }
        public override void Enter(object param)
        {

        }
        public override void Leave()
        {

        }
        public override void Update(float dt)
        {

        }

        public override void OnEvent(int nEventID, object param)
        {

        }
    }

    /* 晕眩状态
    */
    internal class Char_Swoon : CharStateBase
    {
        private ObjView m_Owner = null;
        float _SwoonStopFrame = 0f; //播放完晕炫后 停留时间
        private bool air = false;

        GEventDispatcher GeventMove;

        public Char_Swoon(StateMachine<ObjView> machine)
            : base(machine)
        {
            m_nStateID = (int)State_Events.SWOON_STATE;
        }

        /// <summary>
        /// Update watches isSwoon, so this state lasts until something else clears the flag.
        /// </summary>
        public override void Enter(object param)
        {
            m_Owner = m_Statemachine.GetOwner();
            m_Owner.charData.isSwoon = true;
        }
        public override void Leave()
        {
            m_Owner.charData.isSwoon = false;
        }
        public override void Update(float dt)
        {
            // Dispatches on every Update for as long as the flag is false and the machine stays
            // here.
            if (!m_Owner.charData.isSwoon)
            {
                m_Owner.Gevent.dispatchEvent(new GEvent(CharEvent.STATE_NORMAL, null));
            }
        }
        public override void OnEvent(int nEventID, object param)
        {

        }
    }

    /* 冰冻状态
    */
    internal class Char_Ice : CharStateBase
    {
        private ObjView m_Owner = null;
        float _iceStopFrame = 0f; //冻冰结束后 要停留时间
        private bool air = false;
        GEventDispatcher GeventMove;
        private Color sourceMainColor;
        private Color sourceEdgeColor;
        private float sourceEdgeWidth;
        private float sourceEdgePower;
        public Char_Ice(StateMachine<ObjView> machine)
            : base(machine)
        {
            m_nStateID = (int)State_Events.ICE_STATE;
        }

        public override void Enter(object param)
        {
            m_Owner = m_Statemachine.GetOwner();
            // param is a boxed int in milliseconds: 1500 gives 1.5 seconds, which Update counts
            // down with unscaled deltaTime.
            _iceStopFrame = (int)param / 1000.0f;

            // Restored in Leave.
            m_Owner.canPaushedState = false;
            m_Owner.getSkillPart().currentSkillAction().Paused();
            air = m_Owner.isAir();

            m_Owner.targetPoint = Vector3.zero;
            m_Owner.getEntity().OnMessage(EntityMessage.EM_UNABLE_AI, null);
            // Leave calls removeEventListener on this without a check, so the move component must
            // exist even when the owner is on the ground.
            GeventMove = m_Owner.getEntity().GetCommpent(EntityCommpent.EC_MOVE) as GEventDispatcher;
            // Only airborne owners that are neither mechs nor air monsters are dropped to the
            // ground with a short hop of upPow 6 and acceleration -15.
            if (air && m_Owner.charType != CharacterType.CT_Mech && !m_Owner.charData.isAirMonster)
            {
                //跳到地面
                Jump _oJump = new Jump();
                _oJump.acceleratedupPow = -15;
                _oJump.upPow = 6;
                _oJump.ZeroUpStop = false;

                m_Owner.getEntity().OnMessage(EntityMessage.EM_JUMP, _oJump);

                GeventMove.addEventListener(EventType_Entity.Jump_To_Ground, onJumpToGround);
            }

            // The original look is saved before the ice colors are applied, so Leave can put it
            // back.
            sourceMainColor = m_Owner.getEntity().GetMainCloor();
            sourceEdgeColor = m_Owner.getEntity().GetEdgeCloor();
            sourceEdgeWidth = m_Owner.getEntity().GetEdgeWidth();
            sourceEdgePower = m_Owner.getEntity().GetEdgePower();

            m_Owner.getEntity().SetMainCloor(ColorType.IceMainColor);
            m_Owner.getEntity().SetEdgeColor(ColorType.IceEdgeColor);
            m_Owner.getEntity().SetEdgeWidth(0.3f);
            m_Owner.getEntity().SetEdgePower(4f);

        }
        private void onJumpToGround(GEvent e)
        {
            GeventMove.removeEventListener(EventType_Entity.Jump_To_Ground, onJumpToGround);
            // If the current action's type is 0 on landing, the owner is marked as lying so that
            // Leave plays StandUp.
            if (m_Owner.getSkillPart().currentSkillAction().actionType == 0)
            {
                m_Owner.charData.isLie = true;
            }
        }
        public override void Leave()
        {
            m_Owner.canPaushedState = true;
            m_Owner.targetPoint = Vector3.zero;
            GeventMove.removeEventListener(EventType_Entity.Jump_To_Ground, onJumpToGround);
            GeventMove = null;

            m_Owner.getSkillPart().currentSkillAction().Resume();
            m_Owner.getEntity().OnMessage(EntityMessage.EM_ENABLE_AI, null);

            m_Owner.getEntity().SetMainCloor(sourceMainColor);
            m_Owner.getEntity().SetEdgeColor(sourceEdgeColor);
            m_Owner.getEntity().SetEdgeWidth(sourceEdgeWidth);
            m_Owner.getEntity().SetEdgePower(sourceEdgePower);

            // After restoring the look, the recovery action is chosen. Lying or lowFLy plays
            // StandUp, a grounded owner plays Stand, and an owner still in the air gets neither.
            if ((m_Owner.charData.isLie) || (m_Owner.charData.lowFLy))
            {
                m_Owner.charData.isLie = false;
                m_Owner.charData.lowFLy = false;
                m_Owner.getSkillPart().doActionSkillByLabel("StandUp", 0);
            }
            else if (!m_Owner.isAir())
            {
                m_Owner.getSkillPart().doActionSkillByLabel("Stand", 0);
            }
        }
        public override void Update(float dt)
        {
            if (_iceStopFrame > 0)
            {
                // Pauses the action again, and cuts the target and AI again, if anything resumed
                // them during the freeze.
                if (!m_Owner.getSkillPart().currentSkillAction().isPaused())
                {
                    m_Owner.getSkillPart().currentSkillAction().Paused();
                    // 暂停寻路
                    m_Owner.targetPoint = Vector3.zero;
                    m_Owner.getEntity().OnMessage(EntityMessage.EM_UNABLE_AI, null);
                }

                _iceStopFrame -= UnityEngine.Time.deltaTime;

                // Once the timer hits zero, the outer check stops further work, so STATE_NORMAL is
                // dispatched only once per entry.
                if (_iceStopFrame <= 0f)
                {
                    _iceStopFrame = 0f;
                    m_Owner.Gevent.dispatchEvent(new GEvent(CharEvent.STATE_NORMAL, null));
                }
            }
        }
        public override void OnEvent(int nEventID, object param)
        {

        }
    }

    /* 普通状态
    */
    internal class Char_Normal : CharStateBase
    {
        /// <summary>
        /// Same value as the id set in the constructor.
        /// </summary>
        public const int Type = (int)State_Events.NORMAL_STATE;
        private ObjView m_Owner = null;
        public Char_Normal(StateMachine<ObjView> machine)
            : base(machine)
        {
            m_nStateID = (int)State_Events.NORMAL_STATE;
        }

        /// <summary>
        /// Clears the numb, lie, lowFLy and stand-up flags that other states leave behind, so no
        /// earlier state's flags carry over into normal.
        /// </summary>
        public override void Enter(object param)
        {
            m_Owner = m_Statemachine.GetOwner();
            m_Owner.charData.isNumb = false;
            m_Owner.charData.isLie = false;
            m_Owner.charData.lowFLy = false;
            m_Owner.charData.isStandUp = false;
        }
        public override void Leave()
        {
        }
        public override void Update(float dt)
        {
        }

        public override void OnEvent(int nEventID, object param)
        {

        }
    }
}
