/*
 * Loads and saves a scene's lightmap list and hands the textures to Unity's LightmapSettings.
 * readStream reads the lightmaps mode and, for each lightmap, a far and a near texture name.
 * ApplySceneDesc then requests each named texture from a lightmap folder beside
 * m_strMapConfigFolderPath. totalTex counts requested textures and indexTex counts loaded ones,
 * whether ready at once or reported through onabNearLoaded and onabFarLoaded. chkTexCom installs
 * the mode and the LightmapData array once the two counts match.
 */
using Engine.Utility;

using UnityEngine;
using System.Collections.Generic;
using System.IO;
 
namespace Engine
{
    [System.Serializable]
    public class SceneConfigLightMap :ISceneDataSerilize  
    {
        /// <summary>
        /// Parsed by ParseFileName: its folder part plus "/lightmap/" is where textures are looked
        /// up, and its extension part goes before ".tex".
        /// </summary>
        public string m_strMapConfigFolderPath = null;
        public BakeDesc m_BakeDesc = new BakeDesc(); //---被root引用

        /// <summary>
        /// Count as read from the stream; ExportData writes this value, while the loops use the
        /// list's own Count.
        /// </summary>
        public int nLightMapCount = 0;
        private LightmapData[] m_LightMapData=null;
        public SceneConfigLightMap()
        {
            m_BakeDesc = new BakeDesc();
            m_BakeDesc.m_lstLightMapTexture = new List<LightMapTexture>();
            m_LightMapData = new LightmapData[0];
        }
        public void readStream(Transform pNode, ref BinaryReader bitStream)
        {
            // Stream layout: int mode, int count, then that many string pairs in far, near order.
            m_BakeDesc.mode = (LightmapsMode)(bitStream).ReadInt32();
           nLightMapCount = (bitStream).ReadInt32();
            //遍历lightmap  

            for (int i = 0; i < nLightMapCount; i++)
            { 
                LightMapTexture ltm = new LightMapTexture();
                ltm.m_strFar= bitStream.ReadString();
                ltm.m_strNear = bitStream.ReadString();
                // Entries are appended to the list created in the constructor.
                m_BakeDesc.m_lstLightMapTexture.Add(ltm);
            }
            ApplySceneDesc();
        }
        private void ApplySceneDesc()
        {

            if (this.m_BakeDesc == null)
            {
                return;
            }

            // With no entries, LightmapSettings is left untouched.
            if (m_BakeDesc.m_lstLightMapTexture.Count<=0)
            {
                    return;

                
            }
            IRenderSystem renderSys = RareEngine.Instance().GetRenderSystem();
            if (renderSys == null)
                return;
                //赋值光照纹理
                //取消所有的光照内存
                if (m_LightMapData != null)
                {
                    m_LightMapData = null;
                } 
                // One LightmapData per entry, at the same index as m_lstLightMapTexture, so each
                // callback can fill the slot given by its customParam.
                m_LightMapData = new LightmapData[m_BakeDesc.m_lstLightMapTexture.Count];
                {
                    string pPath,pName ,pExtName,pPurgeName;
                    StringUtility.ParseFileName(ref m_strMapConfigFolderPath, out pPath, out pName, out pExtName,
                            out pPurgeName);
                    pPath = pPath + "/lightmap/";
                    // Counters restart before requesting, so completions are measured against this
                    // pass's total.
                    totalTex = 0;
                    indexTex = 0;
                    for (int i = 0; i < m_BakeDesc.m_lstLightMapTexture.Count; i++)
                    {
                        m_LightMapData[i] = new LightmapData(); 
                        //贴图
                        string strPath ="";
                        if(!string.IsNullOrEmpty(this.m_BakeDesc.m_lstLightMapTexture[i].m_strNear))
                        {
                            // Example: a folder part "scene" and near name "LM_0" give
                            // "scene/lightmap/LM_0", then the parsed extension, then ".tex".
                            strPath = string.Format("{0}{1}" + pExtName + ".tex", pPath, this.m_BakeDesc.m_lstLightMapTexture[i].m_strNear);

                            // The entry index i travels as customParam, so onabNearLoaded knows
                            // which slot to fill.
                            this.m_BakeDesc.m_lstLightMapTexture[i].near = renderSys.CreateTexture(ref strPath,this.m_BakeDesc.m_lstLightMapTexture[i].m_strNear, onabNearLoaded, i, TaskPriority.TaskPriority_Normal);
                            totalTex++;

                            // A texture already available on return is used at once and counted as
                            // loaded; otherwise the callback counts it later.
                            if (this.m_BakeDesc.m_lstLightMapTexture[i].near.GetTexture() != null)
                            {
                                m_LightMapData[i].lightmapNear = this.m_BakeDesc.m_lstLightMapTexture[i].near.GetTexture();
                                indexTex++;
                            }
                        }
                            if(!string.IsNullOrEmpty(this.m_BakeDesc.m_lstLightMapTexture[i].m_strFar))
                            {

                                strPath = string.Format("{0}{1}" + pExtName + ".tex", pPath, this.m_BakeDesc.m_lstLightMapTexture[i].m_strFar);
                                this.m_BakeDesc.m_lstLightMapTexture[i].far = renderSys.CreateTexture(ref strPath, this.m_BakeDesc.m_lstLightMapTexture[i].m_strFar, onabFarLoaded, i, TaskPriority.TaskPriority_Normal);
                                totalTex++;
                              
                                if (this.m_BakeDesc.m_lstLightMapTexture[i].far.GetTexture() != null)
                                {
                                    m_LightMapData[i].lightmapFar = this.m_BakeDesc.m_lstLightMapTexture[i].far.GetTexture();
                                    indexTex++;
                                }
                            }
                    }
                    // Runs once after all requests, so a set that is already complete is applied
                    // without waiting for a callback. Entries with both names empty give 0 equals
                    // 0 and are applied too. Example: two entries with both names give totalTex 4;
                    // if one is ready here, indexTex is 1 and the settings apply when the third
                    // callback brings it to 4.
                    chkTexCom();
            }
        }
        private int indexTex = 0;
        private int totalTex = 0;
        private void chkTexCom()
        {
                // Applies only once every requested texture has been counted as loaded.
                if (indexTex == totalTex)
                { 
                    LightmapSettings.lightmapsMode = m_BakeDesc.mode;
                    LightmapSettings.lightmaps = this.m_LightMapData;
                }
        }
         void onabNearLoaded(IResource res, string strResName, object customParam)
        {
            // m_LightMapData is null only after Release, so completions that arrive later are
            // ignored.
            if (this.m_LightMapData != null)
            {
                // customParam is the boxed entry index set in ApplySceneDesc.
                int pIndex = (int)customParam;
                if (m_BakeDesc != null)
                {
                    if (m_BakeDesc.m_lstLightMapTexture[pIndex].near != null)
                    {
                        this.m_LightMapData[pIndex].lightmapNear = this.m_BakeDesc.m_lstLightMapTexture[pIndex].near.GetTexture(); 
                        indexTex++;
                        chkTexCom();
                    }
                }
            }
        }
        void onabFarLoaded(IResource res, string strResName, object customParam)
        {
            if (this.m_LightMapData != null)
            {
                int pIndex = (int)customParam;
                if (this.m_BakeDesc != null)
                {
                    if (this.m_BakeDesc.m_lstLightMapTexture[pIndex].far != null)
                    {
                        this.m_LightMapData[pIndex].lightmapFar = this.m_BakeDesc.m_lstLightMapTexture[pIndex].far.GetTexture(); 
                        indexTex++;
                        chkTexCom();
                    }
                }
            }
        }
        public void ExportData(Transform pNode, ref BinaryWriter bitStream)
        {
            bitStream.Write((int)m_BakeDesc.mode);
            bitStream.Write(nLightMapCount);
            // Far is written before near, matching the read order. Null names become empty
            // strings, which ApplySceneDesc skips.
            for (int i = 0; i < m_BakeDesc.m_lstLightMapTexture.Count; i++)
            {
                bitStream.Write(m_BakeDesc.m_lstLightMapTexture[i].m_strFar == null ? "" : m_BakeDesc.m_lstLightMapTexture[i].m_strFar);
                bitStream.Write(m_BakeDesc.m_lstLightMapTexture[i].m_strNear == null ? "" : m_BakeDesc.m_lstLightMapTexture[i].m_strNear);
            }  
        }


        //------------
        public void Release()
        {
            for (int i = 0, j = this.m_BakeDesc.m_lstLightMapTexture.Count; i < j; ++i)
			{
                if (this.m_BakeDesc.m_lstLightMapTexture[i].far != null)
                {
                    this.m_BakeDesc.m_lstLightMapTexture[i].far.Release();
				}
                this.m_BakeDesc.m_lstLightMapTexture[i].far = null;
                if (this.m_BakeDesc.m_lstLightMapTexture[i].near != null)
                {
                    this.m_BakeDesc.m_lstLightMapTexture[i].near.Release();
				}
                this.m_BakeDesc.m_lstLightMapTexture[i].near = null;
                this.m_BakeDesc.m_lstLightMapTexture[i] = null;
			}
            // The list and m_BakeDesc are dropped, so the instance is not reused after Release.
            m_BakeDesc = null;
            m_LightMapData = null;
            // Unity's global lightmap array is emptied along with the local state.
            LightmapSettings.lightmaps = null;
            indexTex = 0;
            totalTex = 0;
        }
    } 
}
