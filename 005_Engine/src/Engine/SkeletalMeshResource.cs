using Engine;
using Engine.Utility;
using UnityEngine;

namespace Engine
{
	internal class SkeletalMeshResource : IResource
	{
		public SkeletalMeshResource(ResourceManagerImpl mgr, int nID) : base(mgr, nID)
		{
			m_eType = EResourceType.EResourceType_SkeletalMesh;
		}

		public override void UnloadRes()
		{
		}

		public override void OnLoaded(AssetBundle ab)
		{
			if (m_eState != EResourceState.EResourceState_Loaded || ab == null)
			{
				return;
			}

			{
				string strResPath;
				string strResName;
				string strResFmt;
				string strSvrResFileName;

				// The asset name inside the bundle is the server file-name part parsed out of
				// m_strResName.
				StringUtility.ParseFileName(ref m_strResName, out strResPath, out strResName, out strSvrResFileName, out strResFmt);

				m_objRes = ab.LoadAsset<GameObject>(strSvrResFileName);
			}

			base.OnLoaded(ab);
		}
	}
}
