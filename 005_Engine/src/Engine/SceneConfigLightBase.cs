/*
 * Loads and saves a scene's environment settings: a skybox material name, an ambient colour and
 * fog parameters. readStream reads them, applies fog straight to RenderSettings and asks the
 * render system for the skybox material. When the material arrives, initSkyCallBack installs it as
 * RenderSettings.skybox and sets the MainCamera to clear with the skybox. ExportData writes the
 * same layout back, and Release frees the material.
 */
using Engine;
using Engine.Utility;

using UnityEngine;
using System.IO;


namespace Engine
{
    [System.Serializable]
    public class SceneConfigLightBase : ISceneDataSerilize 
    {
     
        /// <summary>
        /// Fog values appear in the stream only when m_bEnableFog is true; otherwise they keep
        /// their previous values.
        /// </summary>
        public FogDesc m_FogDesc = new FogDesc();
        public string m_strSkyBox = "";
        public Color m_AmbientLight = new Color();
        
        /// <summary>
        /// Handle returned by CreateMaterial; initSkyCallBack reads the loaded material through
        /// this field.
        /// </summary>
        private IMaterial mSkyBox = null;
        public IMaterial SkyBox
        {
            get { return mSkyBox; } 
        }
        //-----------设置拷贝内存流------------//
        public void readStream(Transform pNode, ref BinaryReader br)
        {
            BinaryReaderHelp.fillString(ref br, ref m_strSkyBox);//天空盒，环境系属性测试
            BinaryReaderHelp.fillColor(ref br, ref m_AmbientLight); 

            // 读取Fog的环境设置
            m_FogDesc.m_bEnableFog = br.ReadBoolean(); 
            if (m_FogDesc.m_bEnableFog == true)
            {
                // Only red, green and blue are stored; the fog colour's alpha is neither read nor
                // written.
                m_FogDesc.m_FogColor.r = br.ReadSingle();
                m_FogDesc.m_FogColor.g = br.ReadSingle();
                m_FogDesc.m_FogColor.b = br.ReadSingle(); 
                m_FogDesc.m_FogMode = (FogMode)br.ReadInt32(); 
                m_FogDesc.m_fFogDensity = br.ReadSingle();
                m_FogDesc.m_fFogStartDistance = br.ReadSingle();
                m_FogDesc.m_fFogEndDistance = br.ReadSingle(); 
            }
            //更新属性
            ApplySceneDesc(); 
        }

        private void ApplySceneDesc()
        {
            IRenderSystem renderSys = RareEngine.Instance().GetRenderSystem();
            // Without a render system nothing is applied: fog and ambient settings stay as they
            // were and no skybox is requested.
            if (renderSys == null)
                return;


            // Ambient is set from this fixed value (52/255 per channel, about 0.204), not from
            // m_AmbientLight.
            RenderSettings.ambientLight = new Color(52f / 255f, 52f / 255f, 52f / 255f);
            RenderSettings.ambientIntensity = 1f;
            RenderSettings.fog = this.m_FogDesc.m_bEnableFog;
            if (this.m_FogDesc.m_bEnableFog)
            {
                RenderSettings.fogColor = this.m_FogDesc.m_FogColor;
                RenderSettings.fogDensity = this.m_FogDesc.m_fFogDensity;
                RenderSettings.fogStartDistance = this.m_FogDesc.m_fFogStartDistance;
                RenderSettings.fogEndDistance = this.m_FogDesc.m_fFogEndDistance;
                RenderSettings.fogMode = this.m_FogDesc.m_FogMode;
            }
           
            // An empty skybox name skips the request, leaving mSkyBox null and the current skybox
            // in place.
            if (m_strSkyBox == "")
                return;
            mSkyBox = renderSys.CreateMaterial(ref m_strSkyBox, initSkyCallBack,null); 
        }


        void initSkyCallBack(IResource res, string strResName, object customParam)
        {
            Material skyboxMat = mSkyBox.GetMaterial();
            if (Application.isEditor)
            {
                // In the editor the shader is looked up again by name, so the material uses the
                // editor's own instance of that shader.
                skyboxMat.shader = Shader.Find(skyboxMat.shader.name);
            }
            RenderSettings.skybox = skyboxMat;

            IRenderSystem renderSys = RareEngine.Instance().GetRenderSystem();
            if (renderSys == null)
                return;
            string name = "MainCamera";
            //获取主相机
            ICamera camera = renderSys.GetCamera(ref name);
             camera.SetClearFlag(CameraClearFlags.Skybox);
             
             
        }


        public void ExportData(Transform pNode,ref BinaryWriter br)
        {
            // Mirrors readStream field for field, including writing fog values only when fog is
            // enabled.
            BinaryWriteHelp.writeString(ref br, ref m_strSkyBox);
            BinaryWriteHelp.writeColor(ref br, ref m_AmbientLight); 
            br.Write(this.m_FogDesc.m_bEnableFog);
           
            if (this.m_FogDesc.m_bEnableFog)
            {
                br.Write(this.m_FogDesc.m_FogColor.r);
                br.Write(this.m_FogDesc.m_FogColor.g);
                br.Write(this.m_FogDesc.m_FogColor.b);
			   
                br.Write((int)this.m_FogDesc.m_FogMode);
                br.Write(this.m_FogDesc.m_fFogDensity);
                br.Write(this.m_FogDesc.m_fFogStartDistance);
                br.Write(this.m_FogDesc.m_fFogEndDistance);
			} 
        }
        //关闭当前场景
        public void Release()
        {
            if (mSkyBox != null)
            {
                mSkyBox.Release();
                mSkyBox = null;
            }
            mSkyBox = null;
            // After Release m_FogDesc is null, so this instance can't be read or exported again.
            m_FogDesc = null;
		}
    }
}
