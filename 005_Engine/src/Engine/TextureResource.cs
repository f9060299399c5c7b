/*
 * Loads a Texture from its asset bundle and keeps that bundle so Destroy can release both bundle
 * and texture.
 */
using UnityEngine;
using Engine.Utility;

namespace Engine
{
    internal class TextureResource : IResource
    {

        //外部引用texture 用于unLoad
        private AssetBundle abundle;


        public TextureResource(ResourceManagerImpl mgr, int nID)
            : base(mgr, nID)
        {
            m_eType = EResourceType.EResourceType_Texture;
            CacheAssetBundle = true;
        }

        public override void OnLoaded(AssetBundle ab)
        {
            if (m_eState != EResourceState.EResourceState_Loaded)
            {
                return;
            }

            string strResFileName = m_strResFileName;

            // An empty preset file name means the asset name is parsed from m_strResName.
            if (strResFileName == "")
            {
                string strResPath;
                string strResName;
                string strResFmt;

                StringUtility.ParseFileName(ref m_strResName, out strResPath, out strResName, out strResFileName, out strResFmt);
            }

			abundle=ab;

			m_objRes = abundle.LoadAsset<Texture>(strResFileName);



            //texture为预加载，所以会有可以放这，也要放下面的，最后都会调用这个
            base.OnLoaded(ab);
        }

        public override void Destroy()
        {
			// Unload(false) frees the bundle but keeps loaded assets, so the texture is destroyed
			// separately; DestroyImmediate needs true to remove an asset object.
			if(abundle!= null)
			{
				abundle.Unload(false);
				abundle = null;
			}

			if (m_objRes != null)
			{
				GameObject.DestroyImmediate(m_objRes, true);
				m_objRes = null;
			}
		}
    }
}
