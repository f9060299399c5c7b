using System.Collections.Generic;
using UnityEngine;
using Engine.Utility;

namespace Engine
{
    /// <summary>
    /// A resource loaded from its own asset bundle and shared by name through ResourceManager.
    /// Every Get on the manager takes a reference that Release gives back; the load is a task the
    /// manager runs by priority. Callbacks asked for after the load finished are called at once.
    /// </summary>
    public abstract class IResource : BaseTask
    {
        public enum EResourceType
        {
            EResourceType_Mesh,
            EResourceType_SkeletalMesh,
            EResourceType_Effect,
            EResourceType_EffectGroup,
            EResourceType_Material,
            EResourceType_Texture,
            EResourceType_BinaryFile,
        }

        public enum EResourceState
        {
            EResourceState_Waiting,
            EResourceState_Loading,
            EResourceState_Loaded,
        }

        /// <summary>
        /// NULL frees a resource as soon as nobody holds it; level 4 keeps it cached for reuse.
        /// </summary>
        public enum ResourceCacheLevel
        {
            ResourceCacheLevel_NULL = 0,
            ResourceCacheLevel_4 = 4,
        }

        protected ResourceManagerImpl m_Mgr = null;
        public EResourceType m_eType;
        public EResourceState m_eState = EResourceState.EResourceState_Waiting;
        public ResourceCacheLevel m_eCacheLevel = ResourceCacheLevel.ResourceCacheLevel_NULL;
        public string m_strResName = "";
        public string m_strResFileName = "";
        public UnityEngine.Object m_objRes = null;
        // Keeps the bundle open after OnLoaded, for resources that read from it later.
        public bool CacheAssetBundle = false;
        public bool loadFined = false;

        int m_nRef = 0;
        List<LoadFinishDelegate> m_lstCallback = new List<LoadFinishDelegate>();
        List<object> m_lstParam = new List<object>();

        public IResource(ResourceManagerImpl mgr, int nID)
            : base(nID)
        {
            m_Mgr = mgr;
        }

        /// <summary>
        /// The callbacks waiting for this load; each keeps the parameter it was asked with.
        /// </summary>
        public event LoadFinishDelegate loadFinishCallBack
        {
            add { AddCallback(value, null); }
            remove
            {
                int i = m_lstCallback.IndexOf(value);
                if (i >= 0)
                {
                    m_lstCallback.RemoveAt(i);
                    m_lstParam.RemoveAt(i);
                }
            }
        }

        public void AddCallback(LoadFinishDelegate callback, object param)
        {
            if (callback == null)
                return;
            if (loadFined)
            {
                callback(this, m_strResName, param);
                return;
            }
            m_lstCallback.Add(callback);
            m_lstParam.Add(param);
        }

        public EResourceType GetResType()
        {
            return m_eType;
        }

        public void AddRef()
        {
            ++m_nRef;
        }

        /// <summary>
        /// Gives back one reference; the manager frees or caches the resource when none is left.
        /// </summary>
        public void Release()
        {
            if (m_nRef <= 0)
                return;
            if (--m_nRef == 0)
            {
                m_Mgr.OnResourceUnused(this);
            }
        }

        /// <summary>
        /// Calls, once, every callback waiting for the load.
        /// </summary>
        public void OnFinish()
        {
            List<LoadFinishDelegate> lstCallback = new List<LoadFinishDelegate>(m_lstCallback);
            List<object> lstParam = new List<object>(m_lstParam);
            m_lstCallback.Clear();
            m_lstParam.Clear();
            for (int i = 0; i < lstCallback.Count; ++i)
            {
                lstCallback[i](this, m_strResName, lstParam[i]);
            }
        }

        /// <summary>
        /// The download is over: the resource takes its asset from the bundle. A failed download
        /// is logged and leaves the callbacks waiting.
        /// </summary>
        public override void EndDoFin(WWW www, System.Object param)
        {
            m_eState = EResourceState.EResourceState_Loaded;
            AssetBundle ab = (www != null && string.IsNullOrEmpty(www.error)) ? www.assetBundle : null;
            if (ab == null)
            {
                DeBugLogger.LogError("ResourceManager: 加载{0}失败 {1}", m_strResName, www == null ? "" : www.error);
                return;
            }
            OnLoaded(ab);
            if (!CacheAssetBundle)
            {
                ab.Unload(false);
            }
        }

        public virtual void OnLoaded(AssetBundle ab)
        {
            loadFined = true;
            OnFinish();
        }

        public virtual void Destroy()
        {
            UnloadRes();
            m_lstCallback.Clear();
            m_lstParam.Clear();
            loadFined = false;
        }

        public virtual void UnloadRes()
        {
            if (m_objRes != null)
            {
                UnityEngine.Object.DestroyImmediate(m_objRes, true);
            }
            m_objRes = null;
        }
    }
}
