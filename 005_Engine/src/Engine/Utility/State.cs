namespace Engine.Utility
{
    /// <summary>
    /// One state of a StateMachine. m_nStateID is the id the machine registers it under and
    /// changes to; Enter gets the parameter of that change.
    /// </summary>
    public class State
    {
        public int m_nStateID = 0;

        public virtual void Enter(object param)
        {
        }

        public virtual void Leave()
        {
        }

        public virtual void Update(float dt)
        {
        }

        public virtual void OnEvent(int nEventID, object param)
        {
        }
    }
}
