/*
 * Effect resource that acts only once the manager has marked it Loaded. It then loads, from the
 * given bundle, the GameObject named by the strName that ParseFileName returns for its resource
 * path, and passes on to the base OnLoaded.
 */
using Engine.Utility;
using Engine;
using UnityEngine;

namespace Engine
{
    /// <summary>
    /// 特效资源
    /// </summary>
    class EffectResource : IResource
    {
       
        public EffectResource(ResourceManagerImpl mgr, int nID)
            : base(mgr, nID)
        {
            m_eType = EResourceType.EResourceType_Effect;
        }

        public override void OnLoaded(AssetBundle ab)
        {
            if (m_eState != EResourceState.EResourceState_Loaded)
                return;
            string strPath;
            string strName;
            string strExt;
            string strFullName;
            Engine.Utility.StringUtility.ParseFileName(ref m_strResName,out strPath,out strExt,out strName,out strFullName);
            m_objRes = (UnityEngine.GameObject)ab.LoadAsset<GameObject>(strName);
            base.OnLoaded(ab);
        }
    }
}
