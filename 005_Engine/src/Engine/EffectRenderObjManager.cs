using System.Collections.Generic;
using UnityEngine;
using Engine.Utility;

namespace Engine
{
    /// <summary>
    /// Makes effects by name from the effect packs (name → pack of the exported effect list),
    /// runs them each frame and removes the finished ones that destroy themselves. A removed
    /// effect may be kept hidden in a pool and handed out again for the same name.
    /// </summary>
    class EffectRenderObjManager
    {
        static EffectRenderObjManager s_Inst = null;

        Dictionary<string, string> m_dicPack = new Dictionary<string, string>();
        Dictionary<uint, EffectRenderObj> m_dicEffect = new Dictionary<uint, EffectRenderObj>();
        List<EffectRenderObj> m_lstPool = new List<EffectRenderObj>();
        Node m_PoolNode = null;
        uint m_uIDSeed = 0;

        public static EffectRenderObjManager Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new EffectRenderObjManager();
            }
            return s_Inst;
        }

        /// <summary>
        /// A later entry for the same effect name replaces the earlier pack.
        /// </summary>
        public void initEffectPack(List<EffectPack> eflist)
        {
            if (eflist == null)
                return;
            for (int i = 0; i < eflist.Count; ++i)
            {
                if (eflist[i] != null && !string.IsNullOrEmpty(eflist[i].name))
                    m_dicPack[eflist[i].name] = eflist[i].pack;
            }
        }

        /// <summary>
        /// An empty group takes the pack listed for the effect. With bCached a pooled effect of
        /// the same name and pack is reused. Returns null for an effect in no pack.
        /// </summary>
        public IEffectRenderObj CreateRenderObj(ref string strEffectName, ref string strGroupName, OnCreateRenderObj createEvent,
            bool bCached = false, TaskPriority ePriority = TaskPriority.TaskPriority_Normal, bool active = true)
        {
            if (string.IsNullOrEmpty(strEffectName))
                return null;
            string strPack = strGroupName;
            if (string.IsNullOrEmpty(strPack) && !m_dicPack.TryGetValue(strEffectName, out strPack))
            {
                DeBugLogger.LogError("EffectRenderObjManager: 特效{0}不在任何特效包中", strEffectName);
                return null;
            }

            string strName = strEffectName;
            EffectRenderObj effect = null;
            if (bCached)
            {
                effect = m_lstPool.Find(e => e.effctName == strName && e.pack == strPack && e.GetTransForm() != null);
            }
            if (effect != null)
            {
                m_lstPool.Remove(effect);
                effect.Detach();
                effect.Reuse(createEvent);
            }
            else
            {
                effect = new EffectRenderObj(++m_uIDSeed, strName, strPack);
                if (!effect.Create(createEvent, ePriority))
                {
                    effect.Release();
                    return null;
                }
            }
            effect.bCached = bCached;
            effect.GetTransForm().gameObject.SetActive(active);
            m_dicEffect[effect.GetID()] = effect;
            return effect;
        }

        /// <summary>
        /// With bCache the effect is hidden in the pool for reuse, else it is destroyed.
        /// </summary>
        public void RemoveRenderobj(IEffectRenderObj obj, bool bCache)
        {
            EffectRenderObj effect = obj as EffectRenderObj;
            if (effect == null || !m_dicEffect.Remove(effect.GetID()))
                return;
            if (!bCache || effect.GetTransForm() == null)
            {
                effect.Release();
                return;
            }
            effect.ClearLinks();
            if (m_PoolNode == null || m_PoolNode.GetTransForm() == null)
            {
                m_PoolNode = new Node();
                m_PoolNode.GetTransForm().name = "EffectPool";
            }
            effect.Attach(m_PoolNode, 0);
            effect.GetTransForm().gameObject.SetActive(false);
            m_lstPool.Add(effect);
        }

        public IEffectRenderObj GetRenderObj(uint uID)
        {
            EffectRenderObj effect;
            m_dicEffect.TryGetValue(uID, out effect);
            return effect;
        }

        /// <summary>
        /// Destroys one pooled effect per call, the oldest first.
        /// </summary>
        public void ClearPoolSlowly()
        {
            if (m_lstPool.Count == 0)
                return;
            EffectRenderObj effect = m_lstPool[0];
            m_lstPool.RemoveAt(0);
            effect.Release();
        }

        /// <summary>
        /// bCleanCache destroys every pooled effect; false keeps the pool.
        /// </summary>
        public void ClearPool(bool bCleanCache)
        {
            if (!bCleanCache)
                return;
            for (int i = 0; i < m_lstPool.Count; ++i)
            {
                m_lstPool[i].Release();
            }
            m_lstPool.Clear();
        }

        /// <summary>
        /// Runs every effect; one that is over and destroys itself is removed, into the pool when
        /// it was made cached.
        /// </summary>
        public void Update(float dt)
        {
            List<EffectRenderObj> lstEffect = new List<EffectRenderObj>(m_dicEffect.Values);
            for (int i = 0; i < lstEffect.Count; ++i)
            {
                EffectRenderObj effect = lstEffect[i];
                if (effect.GetTransForm() == null)
                {
                    m_dicEffect.Remove(effect.GetID());
                    continue;
                }
                effect.Update(dt);
                if (effect.autoDestroy && effect.IsOver())
                {
                    RemoveRenderobj(effect, effect.bCached);
                }
            }
        }
    }
}
