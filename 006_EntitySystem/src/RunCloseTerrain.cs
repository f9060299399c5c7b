/*
 * Movement that stores an entity, callback, parameter and target when MoveToTarget is called,
 * while Move records only the entity and ignores direction and speed.
 */
using UnityEngine;
using EntitySystem;
using Engine;
using Client;

namespace EntitySystem
{
    class RunCloseTerrain : IMovement
    {
        IEntity m_Obj = null;
        IEntityCallback m_Callback = null;
        object m_Param = null;

        bool m_bHasTarget = false;
		Vector3 m_vSpeed = Vector3.zero;
        Vector3 m_vTarget = Vector3.zero;
        float m_fSpeed = 0;
		void Move(IEntity obj, ref Vector3 dir, float speed, IEntityCallback callback, object param = null)
        {
            m_Obj = obj;
        }
        void MoveToTarget(IEntity obj, ref Vector3 target, float speed, IEntityCallback callback, object param = null)
        {
            m_Obj = obj;
            m_Callback = callback;
            m_Param = param;

            m_vTarget = target;
            m_bHasTarget = true;
        }
        public void Release()
        {
        }
        /// <summary>
        /// Does nothing per frame, so the stored target has no effect on the entity.
        /// </summary>
        public void Excute(float dt)
        {
            return;
        }
        public bool isEnd()
        {
            // Always true, so anything polling isEnd treats this movement as already finished.
            return true;
        }
    }
}
