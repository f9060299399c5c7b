/*
 * A building character. The constructor turns off caching and collider push before init reads
 * them. Init reuses the character setup and then moves the object to the Building layer. Its state
 * machine has no swoon state. When a hit box is set, an optional listener is called with this
 * object. DoSyn is empty, so the building never sends position sync events.
 */
using SkillSystem;
using UnityEngine;
using Engine.Utility;

namespace CharacterSystem
{
    public class Building : Character
    {
        public Building(string url, Client.CtrlType ctrlType)
            : base(url, ctrlType)
        {
            // Both values have to be in place before init, because Character.init passes them to
            // CreateEntity.
            Cached = false;
            ColliderPush = false;
        }

        /// <summary>
        /// The optional listener that setHitBox calls. It is null until setHitBoxLoadCall is used,
        /// and a later call replaces it.
        /// </summary>
        private hitBoxLoadComplete _fun;

        public override void init()
        {
            base.init();
            charType = Client.CharacterType.Building;
            // This replaces the Character layer that base.init just assigned.
            GameTools.changeLayer(getEntity().GetTransForm().gameObject, "Building");
        }
        /// <summary>
        /// Same states as a Character, except Char_Swoon. The null check means a second call does
        /// not rebuild the machine.
        /// </summary>
        protected override void InitStateMachine()
        {
            if (m_FSM == null)
            {
                m_FSM = new StateMachine<ObjView>(this);
                m_FSM.RegisterState(new Char_Normal(m_FSM));
                m_FSM.RegisterState(new Char_Attack(m_FSM));
                m_FSM.RegisterState(new Char_Hurt(m_FSM));
                m_FSM.RegisterState(new Char_Dead(m_FSM));
                m_FSM.RegisterState(new Char_HurtLie(m_FSM));
                m_FSM.RegisterState(new Char_HurtBingBone(m_FSM));
                m_FSM.RegisterState(new Char_Ice(m_FSM));

                m_FSM.ChangeState((int)StateType.NORMAL);
            }
        }

        public override void setHitBox(Vector3 center, float height = 2f, float radius = 0.5f, float headBoxOffect = 0f)
        {
            base.setHitBox(center, height, radius, headBoxOffect);
            // The listener runs after the base has stored the hit box, so it sees the new box.
            if (_fun != null)
                _fun(this);
        }

        public void setHitBoxLoadCall(hitBoxLoadComplete fun)
        {
            _fun = fun;
        }

        public override void HitBlink()
        {
            if (sourceEdgeColor != null || true)
            {
                getEntity().SetEdgeColor(ColorType.HitYellowEdgeColor);
                getEntity().SetEdgeWidth(0.4f);
                getEntity().SetEdgePower(10);
                hitColorT = 0.1f;
            }
        }

        /// <summary>
        /// An empty override means the Syn check in Update dispatches no position or stand events
        /// for buildings.
        /// </summary>
        protected override void DoSyn()
        {
            
        }

        public delegate void hitBoxLoadComplete(Client.IObjView obj);
    }
}
