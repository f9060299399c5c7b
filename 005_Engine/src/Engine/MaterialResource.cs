/*
 * Material resource that acts only once the manager has marked it Loaded. It then loads, from the
 * given bundle, the Material named by the strName that ParseFileName returns for its resource
 * path, and passes on to the base OnLoaded.
 */
using Engine.Utility;
using Engine;
using UnityEngine;

namespace Engine
{
    /// <summary>
    /// material资源
    /// </summary>
    class MaterialResource : IResource
    {
       
        public MaterialResource(ResourceManagerImpl mgr, int nID)
            : base(mgr, nID)
        {
            m_eType = EResourceType.EResourceType_Material;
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
            m_objRes = ab.LoadAsset<Material>(strName);
            base.OnLoaded(ab);
        }
    }
}
