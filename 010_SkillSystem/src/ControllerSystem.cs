/*
 * Creates, looks up and removes controllers, storing each in a dictionary under an id taken from a
 * static counter. CreateController picks the controller class from CtrlType, and RemoveController
 * drops the entry before calling Release.
 */
using System.Collections.Generic;
using Engine;
using Client;

namespace SkillSystem
{
    public class ControllerSystem
    {
        /// <summary>
        /// The single instance is created on first access.
        /// </summary>
        public static ControllerSystem instance
        {
            get
            {
                if (null == s_Instance)
                {
                    s_Instance = new ControllerSystem();
                }
                return s_Instance;
            }
        }

        private Dictionary<int, IController> m_ICtrl = new Dictionary<int, IController>();

        /// <summary>
        /// Pre-incremented on each create, so ids start at 1 and are not reused.
        /// </summary>
        private static int s_ctrl_id = 0;

        private static ControllerSystem s_Instance = null;

        public ControllerSystem()
        {
        }
        /// <summary>
        /// Returns null for an unknown id.
        /// </summary>
        public IController getControllerById(int id)
        {
            if (m_ICtrl.ContainsKey(id))
                return m_ICtrl[id];
            return null;
        }
        public void RemoveController(IController ctrl)
        {
            if (ctrl == null)
                return;

            int id = ctrl.Id;

            m_ICtrl.Remove(id);

            ctrl.Release();

            ctrl = null;
        }
        public IController CreateController(SkillPart sk, CtrlType type)
        {
            IController ctrl = null;
            switch (type)
            {
                case CtrlType.CT_HAND:
                    // CT_HAND maps to ComboController, and each case takes the next id.
                    ctrl = new ComboController(++s_ctrl_id, sk);
                    break;
                case CtrlType.CT_AI:
                    ctrl = new AIController(++s_ctrl_id, sk);
                    break;
                case CtrlType.CT_HALFAI:
                    ctrl = new HalfAiController(++s_ctrl_id, sk);
                    break;
                case CtrlType.CT_NET:
                    ctrl = new NetController(++s_ctrl_id, sk);
                    break;
            }
            m_ICtrl[s_ctrl_id] = ctrl;
            return ctrl;
        }
    }
}
