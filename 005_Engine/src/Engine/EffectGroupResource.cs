/*
 * Effect resource that keeps its AssetBundle open after loading and loads prefabs from it by name
 * on demand. Each prefab it finds is cached in a dictionary until Destroy clears the cache and
 * unloads the bundle.
 */
using System;
using System.Collections.Generic;
using Engine.Utility;
using Engine;
using UnityEngine;

namespace Engine
{
    //特效资源
    class EffectGroupResource : IResource
    {
        private Dictionary<string, GameObject> prefab;
        public AssetBundle abundle;
        public EffectGroupResource(ResourceManagerImpl mgr, int nID)
            : base(mgr, nID)
        {
            m_eType = EResourceType.EResourceType_EffectGroup;

            CacheAssetBundle = true;
            prefab = new Dictionary<string, GameObject>();

        }
        /// <summary>
        /// Call only after OnLoaded has stored the bundle, since a cache miss reads from it. Names
        /// that are not found are logged and not cached, so each later call looks them up in the
        /// bundle again.
        /// </summary>
        public GameObject getPrefab(string name)
        {
            GameObject node = null;
            if (prefab.ContainsKey(name))
            {
                node = prefab[name];
            }
            else
            {
                node = (GameObject)abundle.LoadAsset<GameObject>(name);
                if (node == null)
                {
                    DeBugLogger.LogError("ResourceManager:EffectGroupResource {1} getPrefab {0} is null ", name,abundle.name);
                    return node;
                }

                prefab[name] = node;
            }
            return node;
        }
        public override void OnLoaded(AssetBundle ab)
        {
            if (m_eState != EResourceState.EResourceState_Loaded)
                return;
            abundle = ab;
            base.OnLoaded(ab);
        }
        public override void Destroy()
        {
            prefab.Clear();
            prefab = null;
            if (abundle != null)
            {
                // Unload(false) frees the bundle's data but leaves assets already loaded from it
                // alive.
                abundle.Unload(false);
                abundle = null;
            }

            if (m_objRes != null)
            {
                UnityEngine.Object.DestroyImmediate(m_objRes, true);
                m_objRes = null;
            }
        }
    }
}
