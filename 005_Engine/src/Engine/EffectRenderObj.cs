using System.Collections.Generic;
using UnityEngine;
using Engine.Utility;

namespace Engine
{
    /// <summary>
    /// An effect from an effect pack, on its own node. Its clock runs at its speed unless stopped;
    /// it is over when its life is spent or an overJudge condition fails. Life set by setLife is
    /// the whole life; otherwise it is one cycle of DEFAULT_LENGTH per loop, loop -1 never ends,
    /// and an effect still loading is not over.
    /// </summary>
    class EffectRenderObj : Node, IEffectRenderObj
    {
        // Length of one cycle of an effect.
        public const float DEFAULT_LENGTH = 1.0f;

        uint m_uID = 0;
        string m_strEffectName = "";
        string m_strPack = "";
        SkillEffect m_Effect = null;
        OnCreateRenderObj m_CreateEvent = null;
        bool m_bLoaded = false;
        float m_fLife = -1;
        int m_nLoop = 1;
        float m_fSpeed = 1;
        float m_fTime = 0;
        bool m_bStoped = false;
        List<ILinker> m_lstLinker = new List<ILinker>();
        List<IJudge> m_lstJudge = new List<IJudge>();

        public bool bCached = false;

        public EffectRenderObj(uint uID, string strEffectName, string strPack)
        {
            m_uID = uID;
            m_strEffectName = strEffectName;
            m_strPack = strPack;
            m_Node.name = strEffectName;
        }

        public uint GetID()
        {
            return m_uID;
        }

        public Node GetNode()
        {
            return this;
        }

        public string effctName
        {
            get { return m_strEffectName; }
        }

        public string pack
        {
            get { return m_strPack; }
        }

        public bool autoDestroy { get; set; } = true;

        public List<ILinker> LinkerList
        {
            get { return m_lstLinker; }
        }

        public List<IJudge> overJudge
        {
            get { return m_lstJudge; }
        }

        /// <summary>
        /// Starts loading the effect's prefab under this node.
        /// </summary>
        public bool Create(OnCreateRenderObj createEvent, TaskPriority ePriority)
        {
            m_CreateEvent = createEvent;
            m_Effect = RenderableManager.Instance().CreateSkillEffect();
            if (!m_Effect.Create(ref m_strPack, ref m_strEffectName, this, OnEffectLoaded, null, ePriority))
            {
                RenderableManager.Instance().RemoveSkillEffect(m_Effect.GetID());
                m_Effect = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Makes the effect new again: its clock restarts at its own length, one loop, normal
        /// speed and size, playing, with no linkers or conditions.
        /// </summary>
        public void Reuse(OnCreateRenderObj createEvent)
        {
            compareLife();
            m_nLoop = 1;
            m_fSpeed = 1;
            m_bStoped = false;
            autoDestroy = true;
            ClearLinks();
            SetScale(Vector3.one);
            m_CreateEvent = createEvent;
            if (m_bLoaded && m_CreateEvent != null)
            {
                m_CreateEvent(m_uID);
            }
        }

        /// <summary>
        /// Restarts the life count from now, at the effect's own cycle.
        /// </summary>
        public void compareLife()
        {
            m_fTime = 0;
            m_fLife = -1;
        }

        public void setLife(float fLife)
        {
            m_fLife = fLife;
        }

        public void setLoop(int nLoop)
        {
            m_nLoop = nLoop;
        }

        public void setSpeed(float fSpeed)
        {
            m_fSpeed = fSpeed;
        }

        public void setSize(float fSize)
        {
            SetScale(Vector3.one * fSize);
        }

        public void play()
        {
            m_bStoped = false;
        }

        public void stop()
        {
            m_bStoped = true;
        }

        public bool isStopedEffect()
        {
            return m_bStoped;
        }

        /// <summary>
        /// Advances the clock and runs the linkers; a linker whose link is over is disposed and
        /// dropped.
        /// </summary>
        public void Update(float dt)
        {
            if (!m_bStoped)
            {
                m_fTime += dt * m_fSpeed;
            }
            for (int i = 0; i < m_lstLinker.Count; ++i)
            {
                if (m_lstLinker[i] == null || m_lstLinker[i].doLink())
                {
                    if (m_lstLinker[i] != null)
                        m_lstLinker[i].dispose();
                    m_lstLinker.RemoveAt(i);
                    --i;
                }
            }
        }

        public bool IsOver()
        {
            for (int i = 0; i < m_lstJudge.Count; ++i)
            {
                if (m_lstJudge[i] != null && !m_lstJudge[i].judge())
                    return true;
            }
            if (m_fLife >= 0)
                return m_fTime >= m_fLife;
            if (m_nLoop == -1 || !m_bLoaded)
                return false;
            return m_fTime >= DEFAULT_LENGTH * Mathf.Max(1, m_nLoop);
        }

        public void ClearLinks()
        {
            for (int i = 0; i < m_lstLinker.Count; ++i)
            {
                if (m_lstLinker[i] != null)
                    m_lstLinker[i].dispose();
            }
            m_lstLinker.Clear();
            m_lstJudge.Clear();
        }

        public void Release()
        {
            ClearLinks();
            m_CreateEvent = null;
            if (m_Effect != null)
            {
                RenderableManager.Instance().RemoveSkillEffect(m_Effect.GetID());
                m_Effect = null;
            }
            dead();
        }

        void OnEffectLoaded(string strName, object param)
        {
            m_bLoaded = true;
            if (m_CreateEvent != null)
            {
                m_CreateEvent(m_uID);
            }
        }
    }
}
