/*
 * Loads a skeletal mesh resource through ResourceManager and turns it into a scene GameObject for
 * an animated model. Create stores the parent node, name, callback and parameter, then requests
 * the resource with OnResourceLoaded as the finish handler. That handler instantiates the object,
 * attaches it under the parent, applies the transform and reports completion. Destroy undoes this
 * by tearing down the GameObject and releasing the resource.
 */
using UnityEngine;
using Engine.Utility;

namespace Engine
{
    class AniModel : Renderable
    {
        /// <summary>
        /// Set by Create and again by the load handler. Null means no resource is held, and
        /// LoadGameObj and Destroy both treat that as nothing to do.
        /// </summary>
        SkeletalMeshResource m_AniRes = null;

        public AniModel(int nID)
            : base(nID, ERenderableType.ERenderableType_AniModel)
        {

        }

        public bool Create(ref string strResName, Node parent, RenderableCompelete callback = null,
                                object param = null, TaskPriority ePriority = TaskPriority.TaskPriority_Normal)
        {
            // Only the empty string is rejected, and on this path no fields are stored.
            if ("" == strResName)
            {
                DeBugLogger.LogError("RenderObj:Create strObjName is null");
                return false;
            }

            m_ParentNode = parent;
            m_strResName = strResName;
            m_callback = callback;
            m_param = param;

            string strName;
            string strFilePath;
            string extraFIleName;
            string fileExtre;

            StringUtility.ParseFileName(ref strResName, out strName, out strFilePath, out extraFIleName, out fileExtre);

            // The name goes along as the custom parameter so OnResourceLoaded can compare it with
            // m_strResName. A true return means the request was accepted, not that the GameObject
            // exists yet.
            m_AniRes = ResourceManager.Instance().GetAniMesh(ref strResName, new LoadFinishDelegate(OnResourceLoaded),
                                                                                strResName, ePriority, IResource.ResourceCacheLevel.ResourceCacheLevel_NULL);

            if (null == m_AniRes)
            {
                DeBugLogger.LogError("ResourceManager:GetResource {0} is null ", strResName);
                return false;
            }

            return true;

        }

        public override void LoadGameObj()
        {
            if (null == m_AniRes)
            {
                return;
            }
            
            m_Obj = GameObject.Instantiate(m_AniRes.m_objRes) as GameObject;
            m_Obj.name = m_AniRes.m_objRes.name;
        }

        private void OnResourceLoaded(IResource res, string strResName, object customParam)
        {
            if (null == res)
                return;

            if (res.GetResType() ==  IResource.EResourceType.EResourceType_SkeletalMesh)
            {
                m_AniRes = res as SkeletalMeshResource;
            }

            if(m_strResName != (string)customParam)
            {
                DeBugLogger.LogError("OnResourceLoaded: 资源加载回调参数错误！");
                return;
            }

            LoadGameObj();

            if (null != m_ParentNode)
            {
                Attach(m_ParentNode.GetTransForm());
            }

            ApplyTransform();
            OnCompelete();

        }


        public override void Destroy()
        {
            // Returns early when no resource is held. Since m_AniRes is nulled at the end, a
            // second Destroy does nothing.
            if (null == m_AniRes)
            {
                return;
            }

            DestroyGameObj();

            m_callback = null;
            m_AniRes.loadFinishCallBack -= OnResourceLoaded;
            m_AniRes.Release();
            m_AniRes = null;

        }

    }
}
