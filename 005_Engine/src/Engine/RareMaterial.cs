/*
 * Requests a material from ResourceManager under a name whose ".mat" is changed to ".material".
 * The private LoadFinishDelegate stores the loaded Material and then forwards the result to the
 * caller's callback, so GetMaterial returns null until loading finishes. Release clears the
 * material, unregisters it from RenderObjManager, releases the resource and drops the callback.
 */
using UnityEngine;

using Engine.Utility;

namespace Engine
{
    internal class RareMaterial : IMaterial
    {
        public string strName
        {
            get
            {
                return _strName;
            }
        }
        string _strName;

        Material m_mar = null;
        MaterialResource m_res = null;
        LoadFinishDelegate m_callback = null;
        public Material GetMaterial()
        {
            return m_mar;
        }
        public void CrateMaterial(ref string strMaterialName, LoadFinishDelegate callBack, object custumParam = null)
        {
            m_callback = callBack;
            _strName = strMaterialName;
            // The caller's string is rewritten too, because it is passed by ref, while strName
            // keeps the name as given. For example, stone.mat becomes stone.material.
            strMaterialName = strMaterialName.Replace(".mat", ".material");
            m_res = ResourceManager.Instance().GetMaterial(ref strMaterialName,
                new LoadFinishDelegate(this.LoadFinishDelegate),
                custumParam, TaskPriority.TaskPriority_Normal, IResource.ResourceCacheLevel.ResourceCacheLevel_NULL);
        }

        private void LoadFinishDelegate(IResource res, string strResName, object customParam)
        {

            if (res == null)
            {
                // A null resource leaves the material unset, and the caller's callback is not
                // invoked.
                return;
            }
            m_mar = (Material)(res.m_objRes);

            if (m_callback != null)
            {
                m_callback(res, strResName, customParam);
            }
        }

        public void Release()
        {

            m_mar = null;

            RenderObjManager.Instance().RemoveMaterial(this);
            if (m_res != null)
            {
                m_res.Release();
            }

            m_callback = null;
        }
    }
}
