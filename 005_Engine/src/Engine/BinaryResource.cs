/*
 * Resource that keeps the raw bytes of a finished WWW request as a byte array and hands them out
 * through GetBuff.
 */
using System;
using Engine.Utility;
using Engine;
using UnityEngine;
using LitJson;

namespace Engine
{
    //stage资源
    public class BinaryResource : IResource
    {
        private string m_strContent = "";
        private byte[] m_FileBuff = null;
        public BinaryResource(ResourceManagerImpl mgr, int nID)
            : base(mgr, nID)
        {
            m_eType = EResourceType.EResourceType_BinaryFile;
        }
        public byte[] GetBuff()
        {
            return m_FileBuff;
        }
        public override void EndDoFin(WWW www, System.Object param)
        {
            // The state is set to Loaded before the check, so a request with no bytes still ends
            // Loaded, but OnFinish is not called and GetBuff stays null.
            m_eState = EResourceState.EResourceState_Loaded;
            if ((null == www) || (null == www.bytes))
            {
                DeBugLogger.LogError("CreateFromMemoryImmediate失败:{0}", m_strResName);
                return;
            }

            m_FileBuff = www.bytes;
            OnFinish();
            loadFined = true;
        }
    }
}
