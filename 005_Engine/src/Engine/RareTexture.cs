/*
 * Requests a texture from ResourceManager with a caller-chosen priority and cache level 4. The
 * private LoadFinishDelegate keeps the result only if it is a Texture2D and then forwards it to
 * the caller's callback, so GetTexture returns null until a valid load finishes. Release clears
 * the texture, unregisters it from RenderObjManager and releases the resource.
 */
using UnityEngine;

using Engine.Utility;

namespace Engine
{
    internal class RareTexture : ITexture
    {

        public string strName
        {
            get
            {
                return _strName;
            }
        }
        string _strName;

        Texture2D m_tex = null;
        TextureResource m_res = null;
        LoadFinishDelegate m_callback = null;

        public Texture2D GetTexture()
        {
            return m_tex;
        }

        public void CrateTexture(ref string strTextureName,string ObjName ,LoadFinishDelegate callBack, 
            object custumParam = null, TaskPriority ePriority = TaskPriority.TaskPriority_Normal)
        {
            _strName = strTextureName;
            m_callback = callBack;
            m_res = ResourceManager.Instance().GetTexture(ref strTextureName, ObjName,
                new LoadFinishDelegate(this.LoadFinishDelegate), custumParam, ePriority, 
                IResource.ResourceCacheLevel.ResourceCacheLevel_4);
        }

        public void Release()
        {
            // The texture is cleared and unregistered before the loaded resource itself is
            // released.
            m_tex = null;

            RenderObjManager.Instance().RemoveTexture(this);
            if (m_res != null)
            {
                m_res.Release();
            }
        }

        private void LoadFinishDelegate(IResource res, string strResName, object customParam)
        {

            if (res == null)
            {
                return;
            }

            // Only a Texture2D is accepted. Any other result is logged as a failed load and the
            // caller's callback is not invoked, so GetTexture keeps returning null.
            if (res.m_objRes != null && res.m_objRes is Texture2D)
            {
                m_tex = (Texture2D)(res.m_objRes);

                if (m_callback != null)
                {
                    m_callback(res, strResName, customParam);
                }
            }
            else
            {
                DeBugLogger.LogTrace("加载贴图{0}失败！", strResName);
            }
        }
    }
}
