using System.Collections.Generic;

namespace Engine.Utility
{
    /// <summary>
    /// States of one owner, kept by their ids. ChangeState leaves the current state and enters
    /// the new one, also when it is the same state again (a new hit re-enters the hurt state); an
    /// id that is not registered changes nothing. GetCurStateID is -1 before the first change.
    /// </summary>
    public class StateMachine<T>
    {
        private T m_Owner;
        private Dictionary<int, State> m_States = new Dictionary<int, State>();
        private State m_CurState = null;

        public StateMachine(T owner)
        {
            m_Owner = owner;
        }

        public T GetOwner()
        {
            return m_Owner;
        }

        public void RegisterState(State state)
        {
            if (state != null)
                m_States[state.m_nStateID] = state;
        }

        /// <summary>
        /// Drops every state without leaving the current one: the owner is being released and a
        /// state's Leave would reach parts of it that are already gone.
        /// </summary>
        public void UnRegisterAllState()
        {
            m_CurState = null;
            m_States.Clear();
        }

        public void ChangeState(int nStateID, object param = null)
        {
            State next;
            if (!m_States.TryGetValue(nStateID, out next))
                return;
            if (m_CurState != null)
                m_CurState.Leave();
            m_CurState = next;
            m_CurState.Enter(param);
        }

        public int GetCurStateID()
        {
            return m_CurState != null ? m_CurState.m_nStateID : -1;
        }

        public void Update(float dt)
        {
            if (m_CurState != null)
                m_CurState.Update(dt);
        }
    }
}
