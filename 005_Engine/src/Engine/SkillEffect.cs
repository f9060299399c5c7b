/*
 * Shows one named prefab out of an effect group resource. Create builds a path from the given
 * name, stores the prefab name and parent, and requests the group. OnResourceLoaded then
 * instantiates that prefab, attaches it under the parent node and reports completion, while
 * Destroy removes the GameObject and releases the group.
 */
using UnityEngine;
using Engine.Utility;

namespace Engine
{
    class SkillEffect : Renderable
    {
        EffectGroupResource m_Res = null;
        /// <summary>
        /// Selects which prefab inside the group LoadGameObj instantiates, and becomes that
        /// GameObject's name.
        /// </summary>
        private string _effectName;
        public SkillEffect(int nID)
            : base(nID, ERenderableType.ERenderableType_Effect)
        {

        }

        public bool Create(ref string strResName, ref string effectName, Node parent, RenderableCompelete callback = null,
                                object param = null, TaskPriority ePriority = TaskPriority.TaskPriority_Normal)
        {
            if ("" == strResName)
            {
                DeBugLogger.LogError("RenderObj:Create strObjName is null");
                return false;
            }

            m_ParentNode = parent;
            // For example, "fire" becomes "Effect/fire.fx". The group is requested under this
            // built path, not the raw argument.
            m_strResName = "Effect/" + strResName + ".fx";
            _effectName = effectName;
            m_callback = callback;
            m_param = param;

            // No custom parameter is passed, so OnResourceLoaded has no name to compare and does
            // no name check. The cache level requested here also differs from the one used by the
            // other renderables.
            m_Res = ResourceManager.Instance().GetGroupEffect(ref m_strResName, new LoadFinishDelegate(OnResourceLoaded),
                                                                                null, ePriority, IResource.ResourceCacheLevel.ResourceCacheLevel_4);

            if (null == m_Res)
            {
                DeBugLogger.LogError("ResourceManager:GetEffect {0} is null ", m_strResName);
                return false;
            }
            return true;

        }

        public override void LoadGameObj()
        {
            if (null == m_Res)
            {
                return;
            }

            m_Obj = GameObject.Instantiate(m_Res.getPrefab(_effectName)) as GameObject;
            m_Obj.name = _effectName;
            // Scale is reset to one after instantiation, whatever the prefab's own scale.
            m_Obj.transform.localScale = Vector3.one; 
        }

        private void OnResourceLoaded(IResource res, string strResName, object customParam)
        {
            if (null == res)
                return;

            if (res.GetResType() == IResource.EResourceType.EResourceType_EffectGroup)
            {
                m_Res = res as EffectGroupResource;
            }

            LoadGameObj();
            Attach(m_ParentNode.GetTransForm());

            // The group resource's reference is held until Destroy releases it.
            OnCompelete();

        }


        public override void Destroy()
        {
            if (null == m_Res)
            {
                return;
            }

            DestroyGameObj();

            m_callback = null;
            m_Res.loadFinishCallBack -= OnResourceLoaded;
            m_Res.Release();
            m_Res = null;

        }

    }
}
