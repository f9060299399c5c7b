/*
 * Reads and writes the light section of a scene stream through a base-light part and a lightmap
 * part, and keeps the lightmap part's folder path equal to ResPath.
 */
using System;
using System.IO;
using UnityEngine;
using Light=UnityEngine.Light;

namespace Engine
{
[Serializable]
public class SceneConfigLight : ISceneDataSerilize {
    
    [SerializePrivateVariables]
    private string mResPath;
    public SceneConfigLightBase m_lightBase;
    public SceneConfigLightMap m_lightMap;
    Transform root;
    public string ResPath {
        get {
            return mResPath;
        }
        set {
            mResPath = value;
            refreshPath ();
        }
    }
    public IMaterial SkyBox {
        get {
            return m_lightBase.SkyBox;
        }
    }
    public SceneConfigLight()
    {
        m_lightBase = new SceneConfigLightBase ();
        m_lightMap = new SceneConfigLightMap ();
    }
    
    public void readStream(Transform pNode, ref System.IO.BinaryReader br)
    {
        refreshPath ();
        root=pNode;
        // Reads the section tag that ExportData writes but does not check it. The base part and
        // then the lightmap part must be read in the same order they were written.
        string tag=br.ReadString();
        m_lightBase.readStream (pNode, ref br);
        m_lightMap.readStream (pNode, ref br);
    }

    public void ExportData(Transform pNode, ref System.IO.BinaryWriter br)
    {
        // Export passes the Light child of pNode down, while readStream passes pNode itself.
        root=pNode.FindChild("Light");
        br.Write("Light");
        m_lightBase.ExportData (root, ref br);
        m_lightMap.ExportData (root, ref br);
    }
    public void refreshPath() {
        m_lightMap.m_strMapConfigFolderPath = this.mResPath;
    }

    public void Release()
    {
        m_lightBase.Release ();
        m_lightMap.Release ();
        m_lightBase =null;
        m_lightMap =null;
        root=null;
    }
}
}
