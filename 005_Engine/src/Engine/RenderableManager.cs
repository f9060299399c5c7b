/*
 * Hands out and tracks renderable objects of four kinds, each kept in its own dictionary keyed by
 * a numeric ID. Each Create call gives the new object the next value of one shared counter and
 * registers it. RemoveRenderable reads an object's reported type and ID to pick the matching
 * Remove call, which takes the entry out of its dictionary and then destroys it. Instance returns
 * a lazily built shared instance.
 */
using UnityEngine;
using System.Collections.Generic;
using Engine.Utility;

namespace Engine
{ 
    class RenderableManager
    {
        /// <summary>
        /// Pre-incremented before each use, so the first ID is 1. Because it is static, all four
        /// kinds and any instance share it; for example, CreateModel followed by CreateEffect
        /// yields IDs 1 and 2.
        /// </summary>
        static int s_Renderable_ID = 0;

        Dictionary<int, Model> m_dicModel = new Dictionary<int, Model>();

        Dictionary<int, Effect> m_dicEffect = new Dictionary<int, Effect>();

        Dictionary<int, AniModel> m_dicAniModel = new Dictionary<int, AniModel>();

        Dictionary<int, SkillEffect> m_dicSkillEffect = new Dictionary<int, SkillEffect>();

        static RenderableManager s_Inst = null;

        /// <summary>
        /// The instance is built on the first call only and reused afterwards.
        /// </summary>
        public static RenderableManager Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new RenderableManager();
            }

            return s_Inst;
        }

        public RenderableManager()
        {

        }

        /// <summary>
        /// Returns null for any type that has no case here.
        /// </summary>
        public IRenderable CreateRenderable( ERenderableType eType )
        {
            switch( eType )
            {
                case ERenderableType.ERenderableType_Model:
                    return CreateModel();
                case ERenderableType.ERenderableType_AniModel:
                    return CreateAniModel();
                case ERenderableType.ERenderableType_Effect:
                    return CreateEffect();
                case ERenderableType.ERenderableType_SkillEffect:
                    return CreateSkillEffect();
           }

            return null; 
        }
        public void RemoveRenderable(IRenderable obj )
        {
            if (null == obj)
                return;

            // The dictionary is chosen by the type the object reports. If its ID is not in that
            // dictionary, nothing happens.
            ERenderableType eType = obj.GetRenderableType();
            switch (eType)
            {
                case ERenderableType.ERenderableType_Model:
                    RemoveModel(obj.GetID());
                    break;
                case ERenderableType.ERenderableType_AniModel:
                    RemoveAniModel(obj.GetID());
                    break;
                case ERenderableType.ERenderableType_Effect:
                    RemoveEffect(obj.GetID());
                    break;
                case ERenderableType.ERenderableType_SkillEffect:
                    RemoveSkillEffect(obj.GetID());
                    break;
            }
        }
        /// <summary>
        /// 创建模型
        /// </summary>
        public Model CreateModel()
        {
            // The constructor receives the incremented value, and the same value keys the
            // dictionary entry, so GetID on the object matches its key.
            Model obj = new Model(++s_Renderable_ID);
            m_dicModel[s_Renderable_ID] = obj;
            return obj;
        }
        /// <summary>
        /// 创建动画模型
        /// </summary>
        public AniModel CreateAniModel()
        {
            AniModel obj = new AniModel(++s_Renderable_ID);
            m_dicAniModel[s_Renderable_ID] = obj;
            return obj;
        }
        /// <summary>
        /// 创建特效
        /// </summary>
        public Effect CreateEffect()
        {
            Effect obj = new Effect(++s_Renderable_ID);
            m_dicEffect[s_Renderable_ID] = obj;
            return obj;
        }
        /// <summary>
        /// 创建技能特效
        /// </summary>
        public SkillEffect CreateSkillEffect()
        {
            SkillEffect obj = new SkillEffect(++s_Renderable_ID);
            m_dicSkillEffect[s_Renderable_ID] = obj;
            return obj;
        }
        /// <summary>
        /// 移除模型
        /// </summary>
        public void RemoveModel(int nID)
        {
            Model obj = null;
            // The entry is removed before Destroy, so it is gone even if Destroy returns early.
            // Unknown IDs, including ones already removed, are ignored.
            if (m_dicModel.TryGetValue(nID, out obj))
            {
                m_dicModel.Remove(nID);
                obj.Destroy();
                obj = null;
            }
        }
        /// <summary>
        /// 移除动画模型
        /// </summary>
        public void RemoveAniModel(int nID)
        {
            AniModel obj = null;
            if (m_dicAniModel.TryGetValue(nID, out obj))
            {
                m_dicAniModel.Remove(nID);
                obj.Destroy();
                obj = null;
            }
        }
        /// <summary>
        /// 移除特效
        /// </summary>
        public void RemoveEffect(int nID)
        {
            Effect obj = null;
            if (m_dicEffect.TryGetValue(nID, out obj))
            {
                m_dicEffect.Remove(nID);
                obj.Destroy();
                obj = null;
            }
        }

        /// <summary>
        /// 移除技能特效
        /// </summary>
        public void RemoveSkillEffect(int nID)
        {
            SkillEffect obj = null;
            if (m_dicSkillEffect.TryGetValue(nID, out obj))
            {
                m_dicSkillEffect.Remove(nID);
                obj.Destroy();
                obj = null;
            }
        }

    }

}
