/*
 * Loads a scene's map object bundle and applies saved lightmap data to it. readStream reads the
 * bundle path in lowercase and the records of five type nodes, then CreateRenderObj requests, as
 * textures, every dependency the asset bundle manifest lists for that path. depArridx counts the
 * dependencies that are ready, and when it reaches depArrTotal, chkLoadOver loads the bundle
 * itself. mapObjLoaded instantiates the asset named resourceName under the parent given to
 * readStream and lets each type node apply its records to the matching child. Release frees the
 * dependency handles, the nodes and the instance.
 */
using Engine.Utility;
 
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace Engine
{ 
    /// <summary>
    /// 本地打包脚本
    /// </summary>
    [System.Serializable]
    public class SceneConfigMapObjs : ISceneDataSerilize 
    {
        [SerializePrivateVariables]
        private string mResPath = null;
          
        public delegate void mapObjCallBack(GameObject prfeb);

        /// <summary>
        /// 静态对象
        /// </summary>
        public SceneMapObjTypeNode mStatic_node = null; 
      
        /// <summary>
        /// 动态对象
        /// </summary>
        public SceneMapObjTypeNode mDetail_node = null;

        public SceneMapObjTypeNode mEffect_node = null;

        public SceneMapObjTypeNode mTree_node = null;
        /// <summary>
        /// 水
        /// </summary>
        public SceneMapObjTypeNode mWater_node  = null; 
        public string ResPath
        {
            set {
                mResPath = value;
                refreshPath();
            }
            get
            {
                return mResPath;
            }
        }
        private void refreshPath()
        {
           

        }
        /// <summary>
        /// Name of the asset taken from the bundle; readStream does not set it, so it must be
        /// assigned before the bundle finishes loading.
        /// </summary>
        private string _rName = "";
        public string resourceName
        {
            get { return _rName; }
            set { _rName = value; }
        }
        public SceneConfigMapObjs()
        {
            mStatic_node = new SceneMapObjTypeNode("StaticObj");
            mDetail_node = new SceneMapObjTypeNode("Detail");
            mEffect_node = new SceneMapObjTypeNode("Effect");
            mTree_node = new SceneMapObjTypeNode("Tree");
            mWater_node = new SceneMapObjTypeNode("Water");
        }
        /// <summary>
        /// Handles for the dependency loads; Release releases each one.
        /// </summary>
        private List<ITexture> aList;
        private int depArrTotal =0;
        private int depArridx = 0;
        private void CreateRenderObj()
        {
            IRenderSystem renderSys = RareEngine.Instance().GetRenderSystem();
            if (renderSys == null)
                return;

            // Dependencies are looked up by the same lowercased path the bundle is later loaded
            // from.
            string[] arr = RareEngine.Instance().abManifest.GetAllDependencies(ResPath);
            aList = new List<ITexture>();
            // With no dependencies the total is zero and the loop never runs, so chkLoadOver is
            // called once after the loop to load the map bundle.
            depArrTotal = arr.Length;
            depArridx = 0;
            for (int i = 0; i < arr.Length; i++)
            {
                ITexture itex = renderSys.CreateTexture(ref arr[i], "", mapImgLoaded, null, TaskPriority.TaskPriority_Normal);
                // A dependency already loaded counts at once; the others are counted by
                // mapImgLoaded.
                if (itex.GetTexture() != null)
                {
                    depArridx++;
                }
                aList.Add(itex);
                // Checking after each request starts the bundle load as soon as the count matches.
                // Example: three dependencies all ready at once reach 3 on the last pass and
                // trigger the load then.
                chkLoadOver();
            }
            if (arr.Length == 0)
            {
                chkLoadOver();
            }
        }
        void mapImgLoaded(IResource res, string strResName, object customParam)
        {
            depArridx++;
            chkLoadOver();
        }
        void chkLoadOver()
        {
            if (depArrTotal == depArridx)
            {
                  // The bundle is loaded from the platform assets location, with mapObjLoaded as
                  // the completion handler.
                  FileUtils.Instance().LoadURLPathType(mResPath, mapObjLoaded, null,false, FileUtils.UnityPathType.UnityPath_PlatformAssets);
            }
        }
        void mapObjLoaded( WWW www, object param)
        {
            // A null request or a bundle that failed to open leaves the scene without the map
            // object.
            if (www != null)
                if (www.assetBundle != null)
                {
                    GameObject prefab = www.assetBundle.LoadAsset(resourceName) as GameObject;

                    formobj = (GameObject)Object.Instantiate(prefab);
                    if (Application.isEditor)
                    {
                        RenderHelper.RefreshShader(ref formobj);
                    }
                    // Local position and scale are reset under the parent; rotation is left as set
                    // by Instantiate.
                    formobj.transform.parent = this.parantNode;
                    formobj.transform.localPosition = Vector3.zero;
                    formobj.transform.localScale = Vector3.one;
                    // Each node works on the child with its own name inside the instance.
                    mStatic_node.ApplyRender(formobj);
                    mDetail_node.ApplyRender(formobj);
                    mEffect_node.ApplyRender(formobj);
                    mTree_node.ApplyRender(formobj);
                    mWater_node.ApplyRender(formobj);
                    prefab = null;
                }
        }
        private Transform parantNode = null;
        private GameObject formobj = null;
        //-----------设置拷贝内存流------------//
        public void readStream(Transform pNode, ref BinaryReader br)
        { 
            parantNode = pNode; 
          
            // The path is lowercased at once, so the manifest lookup and the bundle load both use
            // the lowercase form.
            mResPath = br.ReadString();
            mResPath = mResPath.ToLowerInvariant();
            // The five nodes are read in this fixed order; ExportData writes them in the same
            // order.
            mStatic_node.readStream(pNode,ref br);
            mDetail_node.readStream(pNode, ref br);
            mEffect_node.readStream(pNode, ref br);
            mTree_node.readStream(pNode, ref br);
            mWater_node.readStream(pNode, ref br);
            //加载地图模型预制件
            CreateRenderObj();
        }

        public void ExportData(Transform pNode, ref BinaryWriter br)
        {
            parantNode = pNode;
            // Node records are exported from the "MapObj" child of pNode, not from pNode itself.
            Transform pnode = pNode.FindChild("MapObj");//静态的节点 
            mResPath = mResPath.ToLowerInvariant();
            br.Write(this.mResPath);
            mStatic_node.ExportData(pnode, ref br);
            mDetail_node.ExportData(pnode, ref br);
            mEffect_node.ExportData(pnode, ref br);
            mTree_node.ExportData(pnode, ref br);
            mWater_node.ExportData(pnode, ref br);
        } 

        /// <summary>
        /// 释放!!
        /// </summary>
        public void Release()
        {
            // aList is created only by CreateRenderObj, so Release expects a readStream that
            // reached it.
            for (int i = 0; i < aList.Count; i++)
            {
                aList[i].Release();
                aList[i] = null;
            }
            aList = null;
            parantNode = null;
            mStatic_node.Release();
            if (mDetail_node != null)
            { 
                mDetail_node.Release();
                
            }
            mEffect_node.Release();
            if (mTree_node != null)
            {
                mTree_node.Release();
            }
            mWater_node.Release();
            mStatic_node = null;
            mDetail_node = null;
            mEffect_node = null;
            mTree_node = null;
            mWater_node = null;
            // Destroying the instance also removes the category children that the type nodes
            // batched.
            Object.Destroy(formobj);
            formobj = null;
            
        }
    }
}
