/*
 * Holds one terrain chunk's lightmap index and scale-offset, reads and writes them as a small
 * binary record, and applies them to the renderers of a GameObject.
 */
using System;
using System.IO;
using Dest.Math;
using Engine.Utility;
using UnityEngine;

namespace Engine
{
[Serializable]
public class TerrainChunkNode : ISerilizedBitStream {
    public GameObject m_RenderNode;
    /// <summary>
    /// Uses the object's own Renderer if it has one. Otherwise it sets every MeshRenderer and
    /// SkinnedMeshRenderer found under the object.
    /// </summary>
    public void SetRenderTarget(GameObject pRenderNode)
    {
        m_RenderNode = pRenderNode;
        if (null != m_RenderNode) {
            Renderer rdNode=m_RenderNode.GetComponent<Renderer>();
            if (null!=rdNode) {
                rdNode.lightmapIndex=m_nLightMapIndex;
                rdNode.lightmapScaleOffset=m_LightMapOffset;
            }
            else{
                MeshRenderer[] rdList=m_RenderNode.GetComponentsInChildren<MeshRenderer>();
                for(int i=0;i<rdList.Length;i++)
                {
                    rdList[i].lightmapIndex=m_nLightMapIndex;
                    rdList[i].lightmapScaleOffset=m_LightMapOffset;
                }
                
                SkinnedMeshRenderer[] skList=m_RenderNode.GetComponentsInChildren<SkinnedMeshRenderer>();
                for(int i=0;i<skList.Length;i++)
                {
                    skList[i].lightmapIndex=m_nLightMapIndex;
                    skList[i].lightmapScaleOffset=m_LightMapOffset;
                }
            }
        }
    }
    /// <summary>
    /// -1 marks a chunk with no lightmap; its offset is then neither read nor written.
    /// </summary>
    public int m_nLightMapIndex = -1;
    public Vector4 m_LightMapOffset = Vector4.zero;
    
    public void readStream(ref BinaryReader br)
    {
        // Record layout is an Int32 index, followed by x, y, z, w as floats only when the index is
        // 0 or more. Example: index 2 takes 4 + 16 = 20 bytes, and index -1 takes 4.
        m_nLightMapIndex = br.ReadInt32();
        if (m_nLightMapIndex >= 0) {
            Vector4 temp = new Vector4 ();
            temp.x = br.ReadSingle ();
            temp.y = br.ReadSingle ();
            temp.z = br.ReadSingle ();
            temp.w = br.ReadSingle ();
            m_LightMapOffset = temp;
        } else {
            // Any negative index becomes -1, and the offset keeps its earlier value.
            m_nLightMapIndex=-1;
        }
    }
    public void writeStram(ref BinaryWriter bitStream)
    {
        bitStream.Write (m_nLightMapIndex);
        if (m_nLightMapIndex >= 0) {
            bitStream.Write (m_LightMapOffset.x);
            bitStream.Write (m_LightMapOffset.y);
            bitStream.Write (m_LightMapOffset.z);
            bitStream.Write (m_LightMapOffset.w);
        } else {
        }
    }

    public void Release()
    {
        // Only drops the reference; the GameObject is not destroyed here.
        this.m_RenderNode=null;
    }
}
}
