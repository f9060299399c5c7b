/*
 * Two ObjView variants used as skill and card objects. Each creates an uncached entity with
 * collider push off, registers only as a hitter, moves to the CardSkill layer and runs a
 * three-state machine. NivoseSkill also sends position sync while charData.Syn is set, with a
 * fixed interval that has no ping or speed adjustment. CardSkill sends none.
 */
using Engine.Utility;
using Engine;
using Client;
using UnityEngine;

namespace CharacterSystem
{
    public class NivoseSkill : ObjView
    {
        /// <summary>
        /// Declared separately from Character's field, and set false in the constructor before init
        /// reads it.
        /// </summary>
        public bool ColliderPush = true;
        public NivoseSkill(string url, CtrlType ctrlType) : base(url, ctrlType)
        {
            ColliderPush = false;
        }

        public override void init()
        {
            // Passes _avatarComCallback as it is, even when null. The final false turns entity
            // caching off.
            entity = CharacterSystem.ClientGlobal().GetEntitySystem().CreateEntity(ref _url, ColliderCheckType.Capsule,
                _avatarComCallback, ColliderPush, false);
            entity.AddCommpent(EntityCommpent.NavMeshCorrect);
            entity.AddCommpent(EntityCommpent.AniplayControl);
            entity.OnMessage(EntityMessage.SetAttr, Vector3.zero);
            entity.SetData(_charData);

            _charData.ObjViewID = entity.GetNode().GetTransForm().GetInstanceID();

            skillsPart = CharacterSystem.ClientGlobal().GetSkillSystem().CreateSkillPart();
            skillsPart.init(this, charData.modelName, _ctrlType);
            base.init();
            // Set after base.init so this type is the one that stays.
            charType = CharacterType.Skill;

            // Registered only as a hitter, not as a bearer; Release removes the same registration.
            SkillSystem.HitTestSystem.addHitter(this);

            GameTools.changeLayer(getEntity().GetTransForm().gameObject, "CardSkill");
        }

        

        /// <summary>
        /// Only Normal, Attack and Dead are registered, and the machine starts in NORMAL.
        /// </summary>
        protected override void InitStateMachine()
        {
            if (m_FSM == null)
            {
                m_FSM = new StateMachine<ObjView>(this);

                m_FSM.RegisterState(new Char_Normal(m_FSM));
                m_FSM.RegisterState(new Char_Attack(m_FSM));
                m_FSM.RegisterState(new Char_Dead(m_FSM));

                m_FSM.ChangeState((int)StateType.NORMAL);

            }
        }

        public override void Update(float dt)
        {
            base.Update(dt);
            if (_charData.Syn)
            {
                DoSyn();
            }
        }

        /// <summary>
        /// Timer, interval and last sent position for this class's own sync. They are independent
        /// of Character's.
        /// </summary>
        private float synCurTime = 0f;
        protected float synTime = 0.3f;
        private Vector3 oldsynPos = Vector3.zero;
        /// <summary>
        /// Unlike Character.DoSyn, the threshold is just synTime, with no ping delay. For example,
        /// with the default 0.3, a RUN action sends once 0.3 s have passed and the object has moved
        /// more than 0.1.
        /// </summary>
        private void DoSyn()
        {
            synCurTime += Time.deltaTime;
            ISkillAction act = skillsPart.currentSkillAction();
            if (act != null)
            {
                //主角每0.3秒同步坐标信息
                if (_charData.isCharge)
                {
                    if (synTime > 0.3f)
                        synTime = 0.3f;
                }
                if (synCurTime >= synTime)
                {
                    Vector3 pos = entity.GetPos();
                    int dir = (int)entity.GetRotate().y;
                    if (_charData.isCharge)
                    {
                        lastAction = act.actionLabel;
                        // Without 0.1 of movement, the timer is not reset, so the check repeats
                        // each frame.
                        if (Vector3.Distance(pos, oldsynPos) > 0.1f)
                        {
                            synCurTime = 0f;
                            oldsynPos = pos;
                            Gevent.dispatchEvent(new GEvent(CharEvent.Syn_Position, new object[] { _charData.pvpId, pos, (int)dir }));
                        }
                    }
                    else
                    {
                        //控制主角时，只有有移动动作时同步坐标
                        if (act.actionLabel == SkillSystem.ProjectActionLabel.RUN || act.actionLabel == SkillSystem.ProjectActionLabel.JUMP)
                        {
                            lastAction = act.actionLabel;
                            if (Vector3.Distance(pos, oldsynPos) > 0.1f)
                            {
                                synCurTime = 0f;
                                oldsynPos = pos;
                                Gevent.dispatchEvent(new GEvent(CharEvent.Syn_Position, new object[] { _charData.pvpId, pos, (int)dir }));
                            }
                        }
                        else
                        {
                            //主角待机时，0.3秒同步一次，且之后不再同步使用DoStand发送接口，不破坏正常包大小
                            if (act.actionLabel == SkillSystem.ProjectActionLabel.STAND)
                            {
                                // A stand event goes out once on arriving at a new spot after a
                                // non-STAND action, then again only after 59 seconds.
                                if ((oldsynPos != pos && lastAction != act.actionLabel) || synCurTime > 59)
                                {
                                    lastAction = act.actionLabel;
                                    synCurTime = 0f;
                                    oldsynPos = pos;
                                    Gevent.dispatchEvent(new GEvent(CharEvent.Syn_Stand, new object[] { _charData.pvpId, pos, (int)dir }));
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Null at first, so the first qualifying STAND is sent.
        /// </summary>
        private string lastAction;

        public override void Release()
        {
            SkillSystem.HitTestSystem.removeHitter(this);
            base.Release();
        }
    }

    /// <summary>
    /// Same setup as NivoseSkill but typed as Card, and with no Update override, so it never sends
    /// sync events.
    /// </summary>
    public class CardSkill : ObjView
    {
        public bool ColliderPush = true;
        public CardSkill(string url, CtrlType ctrlType) : base(url, ctrlType)
        {
            ColliderPush = false;
        }

        public override void init()
        {
            // No caching, and the avatar callback is passed as it is.
            entity = CharacterSystem.ClientGlobal().GetEntitySystem().CreateEntity(ref _url, ColliderCheckType.Capsule,
                _avatarComCallback, ColliderPush, false);
            entity.AddCommpent(EntityCommpent.NavMeshCorrect);
            entity.AddCommpent(EntityCommpent.AniplayControl);
            entity.OnMessage(EntityMessage.SetAttr, Vector3.zero);
            entity.SetData(_charData);

            _charData.ObjViewID = entity.GetNode().GetTransForm().GetInstanceID();

            skillsPart = CharacterSystem.ClientGlobal().GetSkillSystem().CreateSkillPart();
            skillsPart.init(this, charData.modelName, _ctrlType);
            base.init();
            charType = CharacterType.Card;

            // Registered as a hitter only; Release removes it.
            SkillSystem.HitTestSystem.addHitter(this);

            GameTools.changeLayer(getEntity().GetTransForm().gameObject, "CardSkill");
        }
        /// <summary>
        /// The same three-state machine as NivoseSkill.
        /// </summary>
        protected override void InitStateMachine()
        {
            if (m_FSM == null)
            {
                m_FSM = new StateMachine<ObjView>(this);

                m_FSM.RegisterState(new Char_Normal(m_FSM));
                m_FSM.RegisterState(new Char_Attack(m_FSM));
                m_FSM.RegisterState(new Char_Dead(m_FSM));
                m_FSM.ChangeState((int)StateType.NORMAL);
            }
        }

        public override void Release()
        {
            SkillSystem.HitTestSystem.removeHitter(this);
            base.Release();
        }
    }
}
