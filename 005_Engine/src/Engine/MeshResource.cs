/*
 * Mesh resource that loads a model GameObject and a bone list from a bundle. The model folder
 * prefix is stripped from the asset name, and a JSON text asset listing the bone names is read
 * into m_BonesName.
 */
using System;
using System.Collections.Generic;
using Engine.Utility;
using Engine;
using UnityEngine;

namespace Engine
{
    
    /// <summary>
    /// mesh资源
    /// </summary>
    class MeshResource : IResource
    {
        public string[] m_BonesName = null;
        public MeshResource(ResourceManagerImpl mgr, int nID)
            : base(mgr, nID)
        {
            m_eType = EResourceType.EResourceType_Mesh;
        }
        public override void Destroy()
        {
            m_BonesName = null;
            base.Destroy();
        }
        public override void OnLoaded(AssetBundle ab)
        {
            // Nothing is loaded unless the resource is in the Loaded state and a bundle was given.
            if (m_eState != EResourceState.EResourceState_Loaded || null == ab)
                return;
            string strPath;
            string strWithoutExtName;
            string strExt;
            string strFullName;
            Engine.Utility.StringUtility.ParseFileName(ref m_strResName, out strPath, out strWithoutExtName, out strFullName, out strExt);
            // The last folder of strPath names the model: if it is "hero" and strFullName is
            // "hero_body", the asset loaded is "body".
            string[] subPath = strPath.Split('/');
            string model = subPath[subPath.Length-1];//模型名称
            strFullName = strFullName.Replace(model+"_","");
            //加载模型
            m_objRes = (UnityEngine.GameObject)ab.LoadAsset<GameObject>(strFullName);

            //加载模型骨骼信息
            //加载bip json文件
            string str_bn = strWithoutExtName.Replace(".rs", "");
            // The text asset must hold a JSON object whose "bones" array lists the bone names;
            // they are copied into m_BonesName in that order.
            TextAsset ta = ab.LoadAsset<TextAsset>(str_bn);
            JsonNode rj = RareJson.ParseJson(ta.text);
            JsonArray bipsj = (JsonArray)rj["bones"];
            List<string> bstr = new List<string>();
            for (int i = 0; i < bipsj.Count; i++)
            {
                JsonNode tb = bipsj[i];
                bstr.Add(tb.Value);
            }
            m_BonesName = bstr.ToArray();
            base.OnLoaded(ab);
        }
    }
}
