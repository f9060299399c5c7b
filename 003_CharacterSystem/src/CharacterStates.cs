/*
 * Character states driven by a StateMachine<ObjView>: a pickup check for a dropped item, a death
 * sequence, and a hurt sequence with knockback. Each state caches its owner from the machine in
 * Enter, does its per-frame work in Update, and clears cached references and listeners in Leave,
 * so Enter must run before Update. The death and hurt states listen for landing events on the
 * entity's move component and for lie or normal events on the owner's Gevent, and each handler
 * removes itself after it fires. Hurt hands off by dispatching STATE_NORMAL or STATE_HURTLIE
 * events. Dead ends by removing the character from the character system after a dissolve.
 */
using Client;
using Engine;
using Engine.Utility;
using UnityEngine;
using State = Engine.Utility.State;

namespace CharacterSystem
{
    /// <summary>
    /// Shared base for the character states; it keeps the owning machine so subclasses can fetch
    /// their owner with GetOwner.
    /// </summary>
    internal class CharStateBase : State
    {
        protected StateMachine<ObjView> m_Statemachine = null;

        public CharStateBase(StateMachine<ObjView> machine)
        {
            m_Statemachine = machine;
        }
    }


    /// <summary>
    /// State for an item lying on the ground. Every m_findTime seconds it measures ground-plane
    /// distance to the main character, or to every player when GlobalData.hasRobot is set. It
    /// reports a touch when that distance is 0.8 or less.
    /// </summary>
    internal class Char_DropItem : CharStateBase
    {
        public const int Type = ObjectState.DropItem;
        private bool air;

        /// <summary>
        /// Seconds between distance checks, so the check runs about ten times a second whatever the
        /// frame rate.
        /// </summary>
        private float m_findTime = 0.1f;

        private ObjView m_Owner = null;
        private ObjView mainChar = null;

        /// <summary>
        /// Timer counting up toward m_findTime; chkDic sets it to -1 after a touch.
        /// </summary>
        private float dicTime = 0f;

        private bool hasRobet = false;

        public Char_DropItem(StateMachine<ObjView> machine)
            : base(machine)
        {
            m_nStateID = ObjectState.DropItem;
        }

        public override void Enter(object param)
        {
            if (param != null)
            {
                var _param = param as object[];
            }

            // Owner cached because chkDic reads its position on every check; Leave clears it.
            m_Owner = m_Statemachine.GetOwner();
            // May be null if the main character doesn't exist yet; Update retries the lookup.
            mainChar = CharacterSystem.ClientGlobal().GetCharacterSystem().getMainCharacter() as ObjView;

            dicTime = 0f;
        }

        public override void Leave()
        {
            m_Owner = null;
            mainChar = null;

            dicTime = 0f;
            hasRobet = false;
        }

        /// <summary>
        /// Advances with Time.deltaTime rather than the dt argument.
        /// </summary>
        public override void Update(float dt)
        {
            dicTime += Time.deltaTime;

            if (dicTime >= m_findTime)
            {
                dicTime = 0f;

                if (GlobalData.hasRobot == false)
                {
                    // Still no main character: look it up again and skip this check, so the
                    // distance test waits for the next interval.
                    if (mainChar == null)
                    {
                        mainChar = CharacterSystem.ClientGlobal().GetCharacterSystem().getMainCharacter() as ObjView;
                        return;
                    }
                    chkDic(mainChar);
                }
                else
                {
                    // With robots, every player in the list is tested in the same tick, and each
                    // touch dispatches its own event.
                    var l = CharacterSystem.ClientGlobal().GetCharacterSystem().getAllPlayerList();
                    for (int i = 0; i < l.Count; i++)
                    {
                        chkDic(l[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Distance is taken on the XZ plane with y zeroed, so height differences don't block a
        /// touch. Example: item at (0,5,0) and player at (0.6,0,0.5) give sqrt(0.61), about 0.78,
        /// which counts as a touch.
        /// </summary>
        private void chkDic(IObjView obj)
        {
            // Views with no entity are skipped.
            if (obj.getEntity() == null)
            {
                obj = null;
                return;
            }

            var p1 = obj.getEntity().GetPos();
            p1.y = 0f;

            var p2 = m_Owner.getEntity().GetPos();
            p2.y = 0f;


            var dic = Vector3.Distance(p1, p2);

            if (dic <= 0.8f)
            {
                // A negative timer delays the next check. It must climb from -1 to 0.1, about 1.1
                // seconds, so a player standing on the item isn't reported every tick.
                dicTime = -1f;


                // Event payload order is the toucher's pvpId, then the item's pvpId.
                m_Owner.Gevent.dispatchEvent(new GEvent(CharEvent.Syn_DropItemTouch,
                    new object[2] {obj.charData.pvpId, m_Owner.charData.pvpId}));

                var item = m_Owner as Item;


                // Runs only when netHit is false; the owner view is cast to Item and the follow
                // effect targets mainChar.
                if (GlobalData.netHit == false) item.CreatItemFollow(mainChar as ObjView, "ShanDian_02", "ShanDian_03");
            }
        }

        public override void OnEvent(int nEventID, object param)
        {
        }
    }


    /// <summary>
    /// Death state. Unless the character is already lying or is a ground building, it is knocked up
    /// with a jump. It then plays the Dead action if the entity has that animation, or else waits
    /// for a lie event. Finally it dissolves the model over time and removes the character.
    /// </summary>
    internal class Char_Dead : CharStateBase
    {
        private int _dirctionX;
        private GEventDispatcher GeventMove;

        private bool air;

        private ObjView m_Owner = null;

        private bool hasDeadAni = false;

        /// <summary>
        /// Dissolve progress per second. Removal happens at 0.8, so starting from 0 the dissolve
        /// lasts about one second.
        /// </summary>
        private float DeadEfSpeed = 0.8f;
        private float DeadEftotal = 0f;
        private bool startDeadEf = false;

        private bool IsplayAni = false;

        public Char_Dead(StateMachine<ObjView> machine)
            : base(machine)
        {
            m_nStateID = ObjectState.Dead;
        }

        public override void Enter(object param)
        {
            if (param != null)
            {
                var args = param as object[];
                // The first element of the param array is the facing direction as an int.
                _dirctionX = (int) args[0];
            }

            m_Owner = m_Statemachine.GetOwner();
            // The move component is also the dispatcher for the Jump_To_Ground landing event.
            GeventMove = m_Owner.getEntity().GetCommpent(EntityCommpent.EntityCommpent_Move) as GEventDispatcher;

            if (param != null)
            {
                // Direction is applied to both the view and the entity only when a param was
                // passed.
                m_Owner.setMoveDir(_dirctionX);
                m_Owner.getEntity().OnMessage(EntityMessage.EntityCommand_SetDir, (float) _dirctionX);
            }

            air = m_Owner.isAir();
            var isLie = m_Owner.charData.isLie;
            if (m_Owner.charData.lowFLy)
                isLie = true;
            m_Owner.getSkillPart().currentSkillAction().Resume();

            // This choice sets the whole path: with a Dead animation, playDeadAni follows; without
            // one, the character goes straight to the dissolve.
            hasDeadAni = m_Owner.getEntity().hasAni("Dead");

            // Standing characters other than ground buildings get a knock-up jump; the rest go
            // straight to the animation or the dissolve.
            if (!m_Owner.charData.isLie && m_Owner.charType != CharacterType.Monster_GroundBuilding)
            {
                var _jump = new Jump();
                if (hasDeadAni)
                {
                    // With a death animation: a small hop (upPow 1, acceleration -15), and the
                    // Dead action starts on landing.
                    _jump.acceleratedupPow = -15f;
                    _jump.upPow = 1;
                    _jump.ZeroUpStop = false;

                    if (m_Owner.charData.isAirMonster) m_Owner.getSkillPart().doActionSkillByLabel("HurtUp_01", 0, false);

                    GeventMove.addEventListener(EventType_Entity.Jump_To_Ground, playDeadAni);
                    m_Owner.getEntity().OnMessage(EntityMessage.EntityCommand_Jump, _jump);
                }
                else
                {
                    // Without one: a higher hop (upPow 6) in HurtUp_01, and the dissolve starts
                    // when Hurt_HurtLie fires.
                    _jump.acceleratedupPow = -15f;
                    _jump.upPow = 6;
                    _jump.ZeroUpStop = false;

                    m_Owner.getSkillPart().doActionSkillByLabel("HurtUp_01", 0, false);
                    m_Owner.getEntity().OnMessage(EntityMessage.EntityCommand_Jump, _jump);


                    m_Owner.Gevent.addEventListener(CharEvent.Hurt_HurtLie, onHurtLieChange);
                }
            }
            else
            {
                if (hasDeadAni)
                    playDeadAni();
                else Dead();
            }
        }

        /// <summary>
        /// Reached from the landing event, from Enter, or from Update. It removes its own landing
        /// listener so it fires only once, starts the Dead action with the collider off, and sets
        /// IsplayAni so Update watches for the action's end.
        /// </summary>
        private void playDeadAni(GEvent e = null)
        {
            GeventMove.removeEventListener(EventType_Entity.Jump_To_Ground, playDeadAni);
            m_Owner.getSkillPart().currentSkillAction().Resume();
            m_Owner.getSkillPart().doActionSkillByLabel("Dead", 0, false);
            m_Owner.getEntity().OpenOrcloseCollider(false);
            IsplayAni = true;
        }

        private void addEventAir()
        {
            m_Owner.Gevent.addEventListener(CharEvent.Hurt_HurtLie, onHurtLieChange);
        }

        /// <summary>
        /// One-shot handler: unsubscribes, then starts the dissolve.
        /// </summary>
        private void onHurtLieChange(GEvent e)
        {
            m_Owner.Gevent.removeEventListener(CharEvent.Hurt_HurtLie, onHurtLieChange);
            Dead();
        }

        /// <summary>
        /// Starts the dissolve that Update advances, and clears IsplayAni so the animation branch
        /// stops checking frames.
        /// </summary>
        private void Dead()
        {
            IsplayAni = false;
            startDeadEf = true;
            DeadEftotal = 0f;
            // These two building types start at 1, above the 0.8 cutoff, so the very next Update
            // removes them with no visible dissolve.
            if (m_Owner.charData.buildingType == BuildingType.Coveiro || m_Owner.charData.buildingType == BuildingType.HellHouse)
            {
                DeadEftotal = 1f;
            }

            m_Owner.getEntity().OpenOrcloseCollider(false);
        }

        public override void Leave()
        {
            startDeadEf = false;
            hasDeadAni = false;
            IsplayAni = false;

            // Both listeners are removed because either branch of Enter may have added one.
            m_Owner.Gevent.removeEventListener(CharEvent.Hurt_HurtLie, onHurtLieChange);
            GeventMove.removeEventListener(EventType_Entity.Jump_To_Ground, playDeadAni);
            GeventMove = null;

            m_Owner = null;
        }

        /// <summary>
        /// Three phases: dissolve running, Dead action playing, or waiting for the current action
        /// to return to Stand.
        /// </summary>
        public override void Update(float dt)
        {
            if (startDeadEf)
            {
                DeadEftotal += DeadEfSpeed * Time.deltaTime;
                // Removal happens at 0.8; on that frame SetDissolveAmount is not called.
                if (DeadEftotal >= 0.8f)
                {
                    DeadEftotal = 1f;
                    startDeadEf = false;
                    CharacterSystem.ClientGlobal().GetCharacterSystem().RemoveCharacter(m_Owner);
                }
                else m_Owner.getEntity().SetDissolveAmount(DeadEftotal);
            }
            else
            {
                if (IsplayAni)
                {
                    var currentPlayDeadAni = m_Owner.getSkillPart().currentSkillAction();

                    // The Dead action counts as finished once its frame count reaches SkillLength;
                    // the dissolve starts then.
                    if (m_Owner.getSkillPart().currentActionFrames() >= currentPlayDeadAni.SkillLength)
                    {
                        Dead();
                        IsplayAni = false;
                    }
                } else if (m_Owner.getSkillPart().currentSkillAction().actionLabel == "Stand")
                {
                    if (hasDeadAni) playDeadAni();
                    else Dead();
                }
            }
        }

        public override void OnEvent(int nEventID, object param)
        {
        }
    }


    /// <summary>
    /// Hurt state. It holds the character in a hit-stop for some frames, then applies knockback as
    /// a jump and/or a horizontal move built from the hit's powers. It then waits for landing,
    /// low-fly, lie or normal events, which hand off to other states through dispatched events.
    /// </summary>
    internal class Char_Hurt : CharStateBase
    {
        private HitBoxGroupInput hitData;

        private int _dirctionX;

        private int _mySuperArmor;
        private bool air;

        private ObjView m_Owner = null;

        /// <summary>
        /// Remaining hit-stop in frames, counted down by deltaTime*frameRate. Leave does not reset
        /// it, so a new hit can only raise it. Example: 4 frames left and a hit with bearStopFrame
        /// 10 gives 10; with 12 frames left it stays 12.
        /// </summary>
        private float _hurtStopFrame = 0f;

        /// <summary>
        /// Knockback copied from the hit. X values feed a horizontal Move (speed and acceleration)
        /// and Y values feed a Jump (upPow and acceleration); the Air variants are used while
        /// airborne.
        /// </summary>
        protected float _powerX;

        protected float _powerXAspeed;
        protected float _powerY;
        protected float _powerYAspeed;

        protected float _powerXAir;
        protected float _powerXAirAspeed;
        protected float _powerYAir;
        protected float _powerYAirAspeed;

        /// <summary>
        /// Seconds until the horizontal push slows to zero, computed as -speed/acceleration. Update
        /// counts it down and then resumes the current action.
        /// </summary>
        private float zeroTime;
        private GEventDispatcher GeventMove;

        /// <summary>
        /// From args[2]. When false, the hit only stops and shakes the character, and knockback is
        /// skipped.
        /// </summary>
        private bool _bearNumbEnable = false;

        /// <summary>
        /// -1 means no shake is running.
        /// </summary>
        private int shockId = -1;

        /// <summary>
        /// Set once a launch or airborne phase begins; while true, Update skips the zeroTime
        /// countdown.
        /// </summary>
        private bool isJump = false;

        public Char_Hurt(StateMachine<ObjView> machine)
            : base(machine)
        {
            m_nStateID = ObjectState.Hurt;
        }

        public override void Enter(object param)
        {
            // param must be object[] {int direction, HitBoxGroupInput, bool}; a null or shorter
            // array throws here.
            var args = param as object[];
            _dirctionX = (int) args[0];
            hitData = (HitBoxGroupInput) args[1];
            _bearNumbEnable = (bool) args[2];

            m_Owner = m_Statemachine.GetOwner();

            GeventMove = m_Owner.getEntity().GetCommpent(EntityCommpent.EntityCommpent_Move) as GEventDispatcher;

            m_Owner.canPaushedState = true;

            zeroTime = 0;

            isJump = false;


            // Stops a shake left over from an earlier hit before a new one may start.
            if (shockId != -1)
            {
                ShockEffectSystem.stopShock(shockId);
            }

            if (_hurtStopFrame < hitData.bearStopFrame)
            {
                if (_bearNumbEnable == false && _hurtStopFrame < hitData.bearStopFrame/1.5f)
                {
                    _hurtStopFrame = hitData.bearStopFrame/1.5f;
                }
                _hurtStopFrame = hitData.bearStopFrame;
            }

            air = m_Owner.isAir();

            if (_bearNumbEnable)
            {
                var isLie = m_Owner.charData.isLie;
                // Low flyers, and standing air monsters, count as lying when the bear action is
                // chosen.
                if (m_Owner.charData.lowFLy || (m_Owner.charData.isStandUp && m_Owner.charData.isAirMonster))
                    isLie = true;

                m_Owner.setMoveDir(_dirctionX);
                m_Owner.getEntity().OnMessage(EntityMessage.EntityCommand_SetDir, (float) _dirctionX);

                m_Owner.targetPoint = Vector3.zero;

                _powerX = hitData.powerX;
                _powerXAspeed = hitData.powerXAspeed;

                _powerY = hitData.powerY;
                _powerYAspeed = hitData.powerYAspeed;

                _powerXAir = hitData.powerXAir;
                _powerXAirAspeed = hitData.powerXAirAspeed;
                _powerYAir = hitData.powerYAir;
                _powerYAirAspeed = hitData.powerYAirAspeed;


                // A flying character leaves flight when the hit has airborne vertical power or
                // acceleration, or airDown is set; it then takes the airborne path.
                if (m_Owner.charData.isFly && !isLie)
                {
                    if (_powerYAir != 0 || _powerYAir == 0 && _powerYAirAspeed != 0)
                    {
                        air = true; //空中无属性的自由落体否决(防抖)
                        m_Owner.charData.isFly = false;
                    }
                    if (hitData.airDown == true)
                    {
                        air = true;
                        m_Owner.charData.isFly = false;
                    }
                }

                // Airborne hits add two frames of hit-stop.
                if (air)
                {
                    _hurtStopFrame += 2f;
                }

                m_Owner.charData.isNumb = true;
                m_Owner.charData.isStandUp = false;

                // enforceLanden clears lying and low flight and forces the ground path.
                if (hitData.enforceLanden)
                {
                    m_Owner.charData.isLie = false;
                    m_Owner.charData.lowFLy = false;
                    isLie = false;
                    air = false;
                }

                // The bear action is chosen from the hit and the final lie and air flags.
                var actionLabel = m_Owner.getSkillPart().getBearAction(hitData, isLie, air);
                m_Owner.getSkillPart().doActionSkillByLabel(actionLabel, 0, false);

                // The shake lasts crampFrame frames, converted with GlobalData.frameLength.
                if (hitData.crampFrame != 0)
                {
                    shockId = ShockEffectSystem.shock(m_Owner.getEntity().GetNode(), 3f, 90f, hitData.crampFrame * GlobalData.frameLength, 1);
                }
            }
            else
            {
                // Without knockback the shake lasts for the hit-stop instead; crampFrame only
                // decides whether it runs.
                if (hitData.crampFrame != 0)
                {
                    // 震动百分之五
                    shockId = ShockEffectSystem.shock(m_Owner.getEntity().GetNode(), 5f, 90f, _hurtStopFrame * GlobalData.frameLength, 1);
                }
            }

            // Paired with the EntityCommand_ResumeMoving messages sent from hurtStop and Leave.
            m_Owner.getEntity().OnMessage(EntityMessage.EntityCommand_Moving, null);

            // A zero hit-stop becomes a tiny positive value, so the first Update still enters
            // hurtStop and applies the knockback.
            if (_hurtStopFrame == 0f)
                _hurtStopFrame += 0.001f;
        }

        /// <summary>
        /// Removes every listener that hurtStop or addEventAir may have added, stops any shake, and
        /// resumes movement and the current action.
        /// </summary>
        public override void Leave()
        {
            m_Owner.canPaushedState = true;
            zeroTime = 0;

            m_Owner.Gevent.removeEventListener(CharEvent.Hurt_Normal, onNormalChange);
            m_Owner.Gevent.removeEventListener(CharEvent.Hurt_HurtLie, onHurtLieChange);
            m_Owner.Gevent.removeEventListener(CharEvent.Hurt_HurtLowFly, onHurtLowFlyChange);
            GeventMove.removeEventListener(EventType_Entity.Jump_To_Ground, onJumpToGround);
            GeventMove = null;

            ShockEffectSystem.stopShock(shockId);
            shockId = -1;

            m_Owner.getEntity().OnMessage(EntityMessage.EntityCommand_ResumeMoving, null);

            m_Owner.getSkillPart().currentSkillAction().Resume();
        }

        /// <summary>
        /// One-shot handler: resets the action with a null skill, then asks for the normal state.
        /// </summary>
        private void onNormalChange(GEvent e)
        {
            m_Owner.Gevent.removeEventListener(CharEvent.Hurt_Normal, onNormalChange);

            m_Owner.getSkillPart().doActionSkill(null, 0, false);  // 重置玩家残影内存 ，扔在此次

            m_Owner.Gevent.dispatchEvent(new GEvent(CharEvent.STATE_NORMAL, null));
        }

        /// <summary>
        /// Asks for the lie state only if the character was launched and the hit is neither
        /// knockDown nor closeUpNumb; it sets lowFLy first.
        /// </summary>
        private void onHurtLowFlyChange(GEvent e)
        {
            m_Owner.Gevent.removeEventListener(CharEvent.Hurt_HurtLowFly, onHurtLowFlyChange);
            if (isJump == true && hitData.knockDown == false && hitData.closeUpNumb == false)
            {
                m_Owner.charData.lowFLy = true;
                m_Owner.Gevent.dispatchEvent(new GEvent(CharEvent.STATE_HURTLIE, new object[2] {hitData, _dirctionX}));
            }
        }

        private void onHurtLieChange(GEvent e)
        {
            m_Owner.Gevent.removeEventListener(CharEvent.Hurt_HurtLie, onHurtLieChange);
            m_Owner.Gevent.dispatchEvent(new GEvent(CharEvent.STATE_HURTLIE, new object[2] {hitData, _dirctionX}));
        }

        /// <summary>
        /// Runs each frame while hit-stop remains, and applies knockback when the stop reaches
        /// zero. It returns false only after dispatching STATE_NORMAL, which tells Update to stop.
        /// Example: with frameRate 60 and 1/60 s frames, a 10-frame stop ends on the tenth Update.
        /// </summary>
        private bool hurtStop()
        {
            var isHurtContinue = false;

            _hurtStopFrame -= Time.deltaTime*GlobalData.frameRate;
            if (_hurtStopFrame <= 0f)
            {
                _hurtStopFrame = 0f;
                // No-knockback hit: if still numb, resume movement and wait for the air or normal
                // events; otherwise go straight to the normal state.
                if (_bearNumbEnable == false)
                {
                    if (m_Owner.charData.isNumb == true)
                    {
                        m_Owner.getEntity().OnMessage(EntityMessage.EntityCommand_ResumeMoving, null);
                        if (air)
                        {
                            isJump = true;
                            addEventAir();
                        }
                        else
                        {
                            m_Owner.Gevent.addEventListener(CharEvent.Hurt_Normal, onNormalChange);
                        }
                        return true;
                    }
                    m_Owner.Gevent.dispatchEvent(new GEvent(CharEvent.STATE_NORMAL, null));
                    return false;
                }

                isHurtContinue = true;
                // A character already lying skips knockback and goes to the lie state.
                if (m_Owner.charData.isLie == false)
                {
                    if (air)
                    {
                        // Without airKnockOut the airborne horizontal push is dropped. Low flyers
                        // keep only 20% of the vertical push, so 10 becomes 2.
                        if (hitData.airKnockOut == false) _powerXAir = 0;

                        if (m_Owner.charData.lowFLy == true)
                            _powerYAir *= 0.2f;

                        // True when there is any airborne vertical power or acceleration.
                        if (_powerYAir != 0 || _powerYAir == 0 && _powerYAirAspeed != 0)
                        {
                            // jump state my be change speed player cant state air state

                            if (m_Owner.charData.flyingHeight > 0)
                            {
                                // end fly state
                                m_Owner.charData.isFly = false;
                            }

                            var _jump = new Jump();
                            _jump.acceleratedupPow = _powerYAirAspeed;
                            _jump.upPow = _powerYAir;
                            _jump.ZeroUpStop = false;
                            isJump = true;

                            m_Owner.getEntity().OnMessage(EntityMessage.EntityCommand_Jump, _jump);
                        }

                        if (_powerXAir != 0)
                        {
                            var _move = new Move();
                            _move.m_dir = _dirctionX;
                            _move.m_speed = -_powerXAir;
                            _move.m_AcceleratedSpeed = -_powerXAirAspeed;

                            // Example: powerXAir 6 and powerXAirAspeed -12 give speed -6 and
                            // acceleration 12, so zeroTime is 0.5 s. A result of zero or less
                            // means the move is not told to stop at zero speed.
                            zeroTime = -_move.m_speed/_move.m_AcceleratedSpeed;
                            _move.ZeroSpeedStop = zeroTime > 0;
                            _move.m_useMovePoint = false;
                            m_Owner.getEntity().OnMessage(EntityMessage.EntityCommand_SetMoveSpeed, _move);
                        }
                        addEventAir();
                    }
                    else
                    {
                        // On the ground, a launch happens when there is vertical power or the hit
                        // is a knockDown.
                        if (_powerY != 0 || hitData.knockDown == true)
                        {
                            // jump state my be change speed player cant state air state
                            var _jump = new Jump();
                            _jump.acceleratedupPow = _powerYAspeed;
                            _jump.upPow = _powerY;
                            _jump.ZeroUpStop = false;
                            isJump = true;

                            m_Owner.getEntity().OnMessage(EntityMessage.EntityCommand_Jump, _jump);
                            addEventAir();
                        }
                        else
                        {
                            m_Owner.Gevent.addEventListener(CharEvent.Hurt_Normal, onNormalChange);

                            // With no push at all, pausing is turned off and the action resumes at
                            // once, while the normal event is still awaited.
                            if (_powerX == 0)
                            {
                                m_Owner.canPaushedState = false;
                                m_Owner.getSkillPart().currentSkillAction().Resume();
                                return isHurtContinue;
                            }
                        }

                        // The ground push runs both after a launch and for a plain push.
                        var _move = new Move();
                        _move.m_dir = _dirctionX;
                        _move.m_speed = -_powerX;
                        _move.m_AcceleratedSpeed = -_powerXAspeed;

                        zeroTime = -_move.m_speed/_move.m_AcceleratedSpeed;
                        _move.ZeroSpeedStop = zeroTime > 0;
                        _move.m_useMovePoint = false;

                        m_Owner.getEntity().OnMessage(EntityMessage.EntityCommand_SetMoveSpeed, _move);
                    }
                }
                else
                {
                    m_Owner.Gevent.dispatchEvent(new GEvent(CharEvent.STATE_HURTLIE, new object[2] {hitData, _dirctionX}));
                    return isHurtContinue;
                }
                m_Owner.getEntity().OnMessage(EntityMessage.EntityCommand_ResumeMoving, null);

                // A negative zeroTime is clamped to 0, so Update resumes the action on the next
                // frame if no launch is in progress.
                if (zeroTime < 0)
                    zeroTime = 0;
            }
            return isHurtContinue;
        }

        /// <summary>
        /// Waits for landing, which marks the character lying. Depending on the hit, it also waits
        /// for the low-fly event (leading to lowFLy) or the lie event.
        /// </summary>
        private void addEventAir()
        {
            if (hitData.knockDown == false && hitData.closeUpNumb == false)
            {
                m_Owner.Gevent.addEventListener(CharEvent.Hurt_HurtLowFly, onHurtLowFlyChange);
            }
            else
            {
                m_Owner.Gevent.addEventListener(CharEvent.Hurt_HurtLie, onHurtLieChange);
            }
            GeventMove.addEventListener(EventType_Entity.Jump_To_Ground, onJumpToGround);
        }

        private void onJumpToGround(GEvent e)
        {
            GeventMove.removeEventListener(EventType_Entity.Jump_To_Ground, onJumpToGround);
            m_Owner.charData.isLie = true;
        }

        /// <summary>
        /// A true return from hurtStop lets the zeroTime countdown run in the same frame.
        /// </summary>
        public override void Update(float dt)
        {
            if (_hurtStopFrame > 0f)
            {
                if (hurtStop() == false)
                {
                    return;
                }
            }

            if (isJump == false)
            {
                if (zeroTime >= 0)
                {
                    zeroTime -= Time.deltaTime;

                    if (zeroTime <= 0f)
                    {
                        m_Owner.canPaushedState = false;
                        m_Owner.getSkillPart().currentSkillAction().Resume();
                    }
                }
            }
        }

        public override void OnEvent(int nEventID, object param)
        {
        }
    }
}
