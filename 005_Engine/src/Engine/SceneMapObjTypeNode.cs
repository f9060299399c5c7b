/*
 * Holds one category of map objects, named by m_NodeName, as an array of per-object lightmap
 * records. readStream fills the name and records from the stream, and ExportData writes them back.
 * ApplyRender later finds the child with that name in an instantiated map, pairs its i-th child
 * with the i-th record and sets lightmap index and scale-offset on their renderers. It then marks
 * that child static and combines it for static batching; Tree and Detail children are destroyed
 * instead when the engine flags disable them.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace Engine
{
    [System.Serializable]
    public class SceneMapObjTypeNode : ISceneDataSerilize  
    {
        [System.Serializable]
        public class TerrainObjTypeNodeItem : Engine.Utility.ISerilizedBitStream
        {
            /// <summary>
            /// -1 means no lightmap; only a non-negative index carries the four offset floats in
            /// the stream.
            /// </summary>
            public int m_nLightMapIndex = -1;
            public Vector4 m_LightMapOffset = Vector4.zero;
            public GameObject m_RenderNode = null;
          
            
             /// <summary>
             /// If the object has its own Renderer, only that one is set; otherwise every
             /// MeshRenderer and SkinnedMeshRenderer below it gets the same index and offset.
             /// </summary>
             public void SetRenderTarget(GameObject pRenderNode)
             {
                 //同时支持Mesh Render skin Render

                 m_RenderNode = pRenderNode;
                 GameObject wrapper = pRenderNode;
                if (wrapper != null)
                {
                    Renderer LODrenderer = wrapper.GetComponent<Renderer>();
                    if (LODrenderer != null)
                    {
                        LODrenderer.lightmapIndex = m_nLightMapIndex;
                        LODrenderer.lightmapScaleOffset = m_LightMapOffset;
                    }
                    else
                    {
                        MeshRenderer[] rens = wrapper.GetComponentsInChildren<MeshRenderer>();
                        for (int i = 0; i < rens.Length; ++i)
                        {
                            rens[i].lightmapIndex = m_nLightMapIndex;
                            rens[i].lightmapScaleOffset = m_LightMapOffset;
                        }

                        SkinnedMeshRenderer[] srens = wrapper.GetComponentsInChildren<SkinnedMeshRenderer>();
                        for (int i = 0; i < srens.Length; ++i)
                        {
                            srens[i].lightmapIndex = m_nLightMapIndex;
                            srens[i].lightmapScaleOffset = m_LightMapOffset;
                        }
                    }
                }
             }
            //-- 加载
            public void readStream(ref BinaryReader br)
            {
                m_nLightMapIndex = br.ReadInt32();
                // A negative value is stored as -1 and no offset is read. For example, -3 becomes
                // -1, and the next bytes belong to the following record.
                if (m_nLightMapIndex >= 0)
                {
                    Vector4 val = new Vector4()
                                    {
                                        x = br.ReadSingle(),
                                        y = br.ReadSingle(),
                                        z = br.ReadSingle(),
                                        w = br.ReadSingle()
                                    };
                    m_LightMapOffset = val;
                  
                }
                else
                {
                    m_nLightMapIndex = -1;
                }
            }

            /// <summary>
            /// Writes the index, then the four offset floats x, y, z, w only when the index is not
            /// negative, the layout readStream expects.
            /// </summary>
            public void writeStram(ref BinaryWriter bitStream)
            {
                bitStream.Write(m_nLightMapIndex);
                if (m_nLightMapIndex >= 0)
                { 
                     bitStream.Write(m_LightMapOffset.x);
                     bitStream.Write(m_LightMapOffset.y);
                     bitStream.Write(m_LightMapOffset.z);
                     bitStream.Write(m_LightMapOffset.w);
                }
            }
            public void Release()
            {
                m_RenderNode = null;
            }
        }
        public string m_NodeName = null;
        public TerrainObjTypeNodeItem[] nodeObjList =null;
        private Transform parantNode = null;
        /// <summary>
        /// 包内容器
        /// </summary>
        private SceneMapObjTypeNode()
        {
            nodeObjList = new TerrainObjTypeNodeItem[0];
        }
        public SceneMapObjTypeNode(string pNodeName)
        {
            m_NodeName = pNodeName;
            nodeObjList = new TerrainObjTypeNodeItem[0];
        }
         public void ApplyRender(GameObject pRoot)
         {
             if (string.IsNullOrEmpty(m_NodeName))
             {
                 return;
             }
             Transform formNode = pRoot.transform.FindChild(m_NodeName);
             if (formNode == null)
             {
                 return;
             }
             // When RareEngine.TreeMap or DetailMap is off, the whole category is removed from the
             // instance and no records are applied.
             if (!RareEngine.TreeMap && m_NodeName == "Tree")
             {
                 //delete all 的tree
                 GameObject.Destroy(formNode.gameObject);
                 return;
             }
             else if (!RareEngine.DetailMap && m_NodeName == "Detail")
             {
                 //delete all 的detail
                 GameObject.Destroy(formNode.gameObject);
                 return;
             }
             Transform ptranNode = formNode.transform;
             for (int i = 0; i < ptranNode.childCount; i++)
             {
                 // With more children than records the method returns here, so the static flag and
                 // batching below are skipped for this node. Example: 5 children and 3 records set
                 // lightmaps on children 0 to 2, then stop.
                 if (nodeObjList.Length <= i)
                     return;

                 Transform tran = ptranNode.GetChild(i);
                 nodeObjList[i].SetRenderTarget(tran.gameObject); 
             }
            
              
             // Only the category node itself is flagged static; Combine batches the renderers
             // beneath it.
             formNode.gameObject.isStatic = true;
                 
                 StaticBatchingUtility.Combine(formNode.gameObject); 
         }

         //-----------设置拷贝内存流------------//
         public void readStream(Transform pNode, ref BinaryReader br)
         {
             parantNode = pNode;
             // The array is emptied before reading, so a read that throws leaves no stale records.
             nodeObjList = new TerrainObjTypeNodeItem[0];
             m_NodeName = br.ReadString();
             List<TerrainObjTypeNodeItem> List;
             Engine.Utility.BinaryReaderHelp.fillObjectList<TerrainObjTypeNodeItem>(ref br, out List);
              nodeObjList = List.ToArray();
              
         }
         public void ExportData(Transform pNode, ref BinaryWriter br)
         { 
             Transform ptranNode = pNode.FindChild(m_NodeName); 
                // Written as the name followed by the record list, the order readStream reads.
                br.Write(m_NodeName); 
                List<TerrainObjTypeNodeItem> List = new List<TerrainObjTypeNodeItem>(nodeObjList);
                Engine.Utility.BinaryWriteHelp.writeObjectList<TerrainObjTypeNodeItem>(ref br, ref List); 
         }
        //------------
         public void Release()
         {
             if (nodeObjList != null)
             {
                 for (int i = 0, j = nodeObjList.Length; i < j; ++i)
                 {
                     // Releasing an item only drops its renderer reference; the GameObjects
                     // themselves stay.
                     nodeObjList[i].Release();
                 }
             }
             nodeObjList = null;
             parantNode = null;

         }
    }  
}
