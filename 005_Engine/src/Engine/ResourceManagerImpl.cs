/*
 * Keeps one reference-counted IResource per name and feeds new ones to a ResourceLoadManager.
 * GetResource either creates a resource and queues it in m_lstWaiting or reuses the one in
 * m_dicRes, then takes a reference and registers the callback. The next Update sorts the queue,
 * builds each bundle's URL and requests the download. OnDownFinish hands the result to the
 * resource only if it is still the one registered under its name. OnResourceUnused removes a
 * NULL-level resource from both collections, so a later Get of the same name starts a fresh
 * resource and download.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Engine.Utility;

namespace Engine
{
    /// <summary>
    /// Shares resources by name. Each Get takes a reference and returns the one resource of that
    /// name; a new one is queued and its bundle downloaded from the next Update on, higher
    /// priorities first. Bundles are looked up under ResPath with FileUtils' update-before-package
    /// rule.
    /// </summary>
    public class ResourceManagerImpl
    {
        /// <summary>
        /// The prefix is joined to each resource name with no separator, so it needs its own
        /// trailing slash: "Res/" and "hero" give "Res/hero".
        /// </summary>
        string m_strResPath = "";
        /// <summary>
        /// Pre-incremented, so the first resource gets ID 1.
        /// </summary>
        int m_nResIDSeed = 0;
        /// <summary>
        /// Keyed by name alone, whatever the type; a name stays here until OnResourceUnused removes
        /// it.
        /// </summary>
        Dictionary<string, IResource> m_dicRes = new Dictionary<string, IResource>();
        /// <summary>
        /// Resources created since the last Update whose downloads have not started yet.
        /// </summary>
        List<IResource> m_lstWaiting = new List<IResource>();
        ResourceLoadManager m_LoadMgr = new ResourceLoadManager();

        public string ResPath
        {
            get { return m_strResPath; }
            // Null is stored as empty, so the concatenation in Update never meets null.
            set { m_strResPath = value ?? ""; }
        }

        internal MeshResource GetMesh(ref string strResName, LoadFinishDelegate callback, object customParam,
            TaskPriority ePriority = TaskPriority.TaskPriority_Normal, IResource.ResourceCacheLevel eCacheLevel = IResource.ResourceCacheLevel.ResourceCacheLevel_NULL)
        {
            // Each typed getter returns null when the name is empty or already registered under
            // another type; otherwise the cast matches, because CreateResource makes the class for
            // that type.
            return GetResource(IResource.EResourceType.EResourceType_Mesh, ref strResName, "", callback, customParam, ePriority, eCacheLevel) as MeshResource;
        }

        internal SkeletalMeshResource GetAniMesh(ref string strResName, LoadFinishDelegate callback, object customParam,
            TaskPriority ePriority = TaskPriority.TaskPriority_Normal, IResource.ResourceCacheLevel eCacheLevel = IResource.ResourceCacheLevel.ResourceCacheLevel_NULL)
        {
            return GetResource(IResource.EResourceType.EResourceType_SkeletalMesh, ref strResName, "", callback, customParam, ePriority, eCacheLevel) as SkeletalMeshResource;
        }

        internal EffectResource GetEffect(ref string strResName, LoadFinishDelegate callback, object customParam,
            TaskPriority ePriority = TaskPriority.TaskPriority_Normal, IResource.ResourceCacheLevel eCacheLevel = IResource.ResourceCacheLevel.ResourceCacheLevel_NULL)
        {
            return GetResource(IResource.EResourceType.EResourceType_Effect, ref strResName, "", callback, customParam, ePriority, eCacheLevel) as EffectResource;
        }

        internal EffectGroupResource GetGroupEffect(ref string strResName, LoadFinishDelegate callback, object customParam,
            TaskPriority ePriority = TaskPriority.TaskPriority_Normal, IResource.ResourceCacheLevel eCacheLevel = IResource.ResourceCacheLevel.ResourceCacheLevel_NULL)
        {
            return GetResource(IResource.EResourceType.EResourceType_EffectGroup, ref strResName, "", callback, customParam, ePriority, eCacheLevel) as EffectGroupResource;
        }

        internal MaterialResource GetMaterial(ref string strResName, LoadFinishDelegate callback, object customParam,
            TaskPriority ePriority = TaskPriority.TaskPriority_Normal, IResource.ResourceCacheLevel eCacheLevel = IResource.ResourceCacheLevel.ResourceCacheLevel_NULL)
        {
            return GetResource(IResource.EResourceType.EResourceType_Material, ref strResName, "", callback, customParam, ePriority, eCacheLevel) as MaterialResource;
        }

        /// <summary>
        /// strObjName names the texture asset inside the bundle; an empty one means the bundle's
        /// own name.
        /// </summary>
        internal TextureResource GetTexture(ref string strResName, string strObjName, LoadFinishDelegate callback, object customParam,
            TaskPriority ePriority = TaskPriority.TaskPriority_Normal, IResource.ResourceCacheLevel eCacheLevel = IResource.ResourceCacheLevel.ResourceCacheLevel_NULL)
        {
            return GetResource(IResource.EResourceType.EResourceType_Texture, ref strResName, strObjName, callback, customParam, ePriority, eCacheLevel) as TextureResource;
        }

        /// <summary>
        /// Starts the downloads queued since the last frame, highest priority first, then hands
        /// a finished download to its resource.
        /// </summary>
        public void Update(float dt)
        {
            if (m_lstWaiting.Count > 0)
            {
                // OrderByDescending is stable, so equal priorities keep their request order.
                List<IResource> lstStart = m_lstWaiting.OrderByDescending(res => res.GetPriority()).ToList();
                // Cleared before the loop, so a Get made from here on is queued for the next
                // Update instead of being dropped.
                m_lstWaiting.Clear();
                for (int i = 0; i < lstStart.Count; ++i)
                {
                    IResource res = lstStart[i];
                    // Once the state leaves Waiting, GetResource no longer raises the priority.
                    res.SetState(TaskState.TaskState_Execute);
                    res.m_eState = IResource.EResourceState.EResourceState_Loading;
                    string strFile = m_strResPath + res.m_strResName;
                    string strUrl = FileUtils.Instance().FullUpdateFileName(ref strFile, FileUtils.UnityPathType.UnityPath_PlatformAssets);
                    m_LoadMgr.RequestLoadResource(ref strUrl, OnDownFinish, res);
                }
            }
            // Runs after the requests, so downloads started this frame are already in the load
            // manager when it updates.
            m_LoadMgr.Update(dt);
        }

        /// <summary>
        /// Called by a resource whose last reference went: level NULL frees it now, other levels
        /// keep it for the next Get.
        /// </summary>
        public void OnResourceUnused(IResource res)
        {
            // A cached resource stays in m_dicRes with no references; the next Get adds one again
            // and reuses it without another download.
            if (res.m_eCacheLevel != IResource.ResourceCacheLevel.ResourceCacheLevel_NULL)
                return;
            m_dicRes.Remove(res.m_strResName);
            // A resource freed before its turn is taken out of the queue, so its download never
            // starts.
            m_lstWaiting.Remove(res);
            res.Destroy();
        }

        IResource GetResource(IResource.EResourceType eType, ref string strResName, string strObjName, LoadFinishDelegate callback,
            object customParam, TaskPriority ePriority, IResource.ResourceCacheLevel eCacheLevel)
        {
            // Null or empty names take no reference and queue nothing.
            if (string.IsNullOrEmpty(strResName))
                return null;
            IResource res;
            // Two GetMesh calls for "hero" in one frame create one resource with two references
            // and two callbacks, and start one download.
            if (!m_dicRes.TryGetValue(strResName, out res))
            {
                res = CreateResource(eType);
                res.m_strResName = strResName;
                res.m_strResFileName = strObjName ?? "";
                res.m_eCacheLevel = eCacheLevel;
                res.SetPriority(ePriority);
                m_dicRes[strResName] = res;
                m_lstWaiting.Add(res);
            }
            else if (res.GetResType() != eType)
            {
                // A name already used with another type takes no reference and registers no
                // callback.
                DeBugLogger.LogError("ResourceManager: {0}已作为{1}加载", strResName, res.GetResType());
                return null;
            }
            else if (ePriority > res.GetPriority() && res.GetState() == TaskState.TaskState_Waiting)
            {
                // The priority only rises, and only while the resource is still queued; once
                // Update has started the download, the order no longer matters.
                res.SetPriority(ePriority);
            }
            // The cache level only moves up the enum's order, so the highest level any caller asks
            // for wins.
            if (eCacheLevel > res.m_eCacheLevel)
                res.m_eCacheLevel = eCacheLevel;
            // Every successful call, for a new or a reused resource, adds one reference and one
            // callback.
            res.AddRef();
            res.AddCallback(callback, customParam);
            return res;
        }

        IResource CreateResource(IResource.EResourceType eType)
        {
            int nID = ++m_nResIDSeed;
            switch (eType)
            {
                case IResource.EResourceType.EResourceType_Mesh: return new MeshResource(this, nID);
                case IResource.EResourceType.EResourceType_SkeletalMesh: return new SkeletalMeshResource(this, nID);
                case IResource.EResourceType.EResourceType_Effect: return new EffectResource(this, nID);
                case IResource.EResourceType.EResourceType_EffectGroup: return new EffectGroupResource(this, nID);
                case IResource.EResourceType.EResourceType_Material: return new MaterialResource(this, nID);
                case IResource.EResourceType.EResourceType_Texture: return new TextureResource(this, nID);
                // Types without their own class fall back to BinaryResource.
                default: return new BinaryResource(this, nID);
            }
        }

        /// <summary>
        /// A resource freed while its bundle was downloading drops the bundle.
        /// </summary>
        void OnDownFinish(WWW www, string strUrl, object customParam)
        {
            // customParam is the resource that Update passed to RequestLoadResource.
            IResource res = (IResource)customParam;
            // Marked ended even when the result is thrown away below.
            res.SetState(TaskState.TaskState_End);
            IResource current;
            // Another object under the name means the old one was freed and the name was requested
            // again; the old download's bundle is unloaded, and the new resource waits for its own
            // download.
            if (!m_dicRes.TryGetValue(res.m_strResName, out current) || current != res)
            {
                // Unload(true) also destroys any objects already loaded from the bundle.
                if (www != null && www.assetBundle != null)
                    www.assetBundle.Unload(true);
                return;
            }
            // Only the resource still registered under its name receives the downloaded data.
            res.EndDoFin(www, null);
        }
    }
}
