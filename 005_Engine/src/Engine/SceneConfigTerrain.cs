/*
 * Loads a scene's terrain from a stream and an asset bundle. readStream reads the bundle path,
 * lowercased, and a list of chunk nodes with lightmap data. CreateRenderObj then creates a texture
 * for each dependency the manifest lists for that bundle. Once every dependency texture is ready,
 * chkLoadOver loads the bundle. mapObjLoaded then instantiates the prefab named by resourceName
 * under the parent node, pairs the clone's children with the chunks, and fires the scene callback
 * once. ExportData writes the path and the chunk list in the layout readStream reads.
 */
using System;
using System.Collections.Generic;
using Dest.Math;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Engine
{
[Serializable]
public class SceneConfigTerrain: ISceneDataSerilize{
    
    [SerializePrivateVariables]
    private string mResPath;
    private string _rName;
    /// <summary>
    /// Runs at most once per registration: mapObjLoaded calls it after the terrain is set up and
    /// then clears it.
    /// </summary>
    private Engine.Utility.FileUtils.initCallBack _comCall;
    public TerrainChunkNode[] nodeObjList;
    private GameObject formobj;
    private List<ITexture> aList;
    /// <summary>
    /// These hold the total number of dependency textures and how many are ready; chkLoadOver loads
    /// the bundle when the two are equal.
    /// </summary>
    private int depArrTotal=0;
    private int depArridx=0;
    private Transform parantNode;
    public SceneConfigTerrain()
    {
        nodeObjList=new TerrainChunkNode[0];
    }

    public string ResPath {
        get {
            return mResPath;
        }
        set {
            mResPath = value;
            refreshPath ();
        }
    }

    public string resourceName {
        get {
            return _rName;
        }
        set {
            _rName=value;
        }
    }

    private void refreshPath()
    {
    }
    public void setSceneCallBack(Engine.Utility.FileUtils.initCallBack comCall)
    {
        if (null != comCall) {
            this._comCall = comCall;
        }
    }

    /// <summary>
    /// The rectangle is not used; every chunk is returned.
    /// </summary>
    public TerrainChunkNode[] getCullT(ref Rectangle3 rect)
    {
        return nodeObjList;
    }
    #region createScene
    private void CreateRenderObj()
    {
        IRenderSystem rdSys=RareEngine.Instance().GetRenderSystem();
        if (null == rdSys) {
            return;
        }
        // ResPath is used as the bundle name, so abManifest must already be set on the engine.
        string[] tempStr = RareEngine.Instance().abManifest.GetAllDependencies(ResPath);
        aList=new List<ITexture>();
        depArrTotal = tempStr.Length;
        depArridx = 0;
        if (tempStr.Length == 0) {
            chkLoadOver();
        }
        else
        {
            for (int i = 0; i < tempStr.Length; i++) {
                // A texture that already has its data counts at once; mapImgLoaded counts the
                // rest. Example: with three dependencies and two of them ready, the counter is 2
                // after the loop. The third texture's callback makes it 3 and starts the bundle
                // load.
                ITexture itex=rdSys.CreateTexture(ref tempStr[i], "",mapImgLoaded,null,TaskPriority.TaskPriority_Normal,"");
                if (null != itex.GetTexture()) {
                    depArridx++;
                }
                aList.Add(itex);
                chkLoadOver();
            }
        }
    }
    void mapImgLoaded(IResource res, string strResName, object customParam)
    {
        depArridx++;
        chkLoadOver();
    }
    
    void chkLoadOver()
    {
        if (depArrTotal == depArridx) {
            
            Engine.Utility.FileUtils.Instance().LoadURLPathType(mResPath, mapObjLoaded,null,false,Engine.Utility.FileUtils.UnityPathType.UnityPath_PlatformAssets,null);
        }
    }
    
    void mapObjLoaded(WWW www,object param)
    {
        // aList is null after Release, so a bundle that finishes loading after Release is ignored.
        if (null != www && null != www.assetBundle && null != aList) {
            formobj = www.assetBundle.LoadAsset<GameObject>( resourceName );
            // formobj is replaced by the clone, and the clone is what gets parented, set up and
            // destroyed in Release.
            formobj=(GameObject)GameObject.Instantiate(formobj);
            formobj.transform.parent=parantNode;
            formobj.transform.localPosition=Vector3.zero;
            formobj.transform.localScale=Vector3.one;
            if (Application.isEditor) {
                RenderHelper.RefreshShader(ref formobj);
            }
            Transform etTran=formobj.transform;
            // Child i takes the lightmap data of nodeObjList[i]. If there are more children than
            // chunks, the loop stops there, and isStatic and the callback still run.
            for (int i=0; i<etTran.childCount; i++) {
                if (!(nodeObjList.Length > i)) {
                    break;
                }
                Transform tempTran=etTran.GetChild(i);
                nodeObjList[i].SetRenderTarget(tempTran.gameObject);
                tempTran.gameObject.layer=LayerMask.NameToLayer("Terrain");
            }
            // Only the clone's root is marked static, not its children.
            formobj.isStatic=true;
            if (null != _comCall) {
                _comCall();
                _comCall=null;
            }
        }
    }
    #endregion
    /// <summary>
    /// Ignores rect and lstTerrainObj and replaces lstTerrainChunk with a new list holding all
    /// chunks.
    /// </summary>
    public void CullTerreainCollideBox(ref Rectangle3 rect, ref List<TerrainChunkNode> lstTerrainChunk, ref List<int> lstTerrainObj)
    {
        lstTerrainChunk = new List<TerrainChunkNode>(nodeObjList);
    }
    
    public void readStream(Transform pNode, ref System.IO.BinaryReader br)
    {
        parantNode=pNode;
        nodeObjList = new TerrainChunkNode[0];
        mResPath = br.ReadString();
        // Lowercased because Unity asset bundle names are lowercase; ExportData lowercases the
        // path the same way.
        mResPath = mResPath.ToLowerInvariant();
        List<TerrainChunkNode> chunkList;
        Engine.Utility.BinaryReaderHelp.fillObjectList(ref br, out chunkList);
        nodeObjList = chunkList.ToArray();
        // resourceName needs to be set before the bundle finishes loading, because mapObjLoaded
        // picks the prefab by that name.
        this.CreateRenderObj();
    }
    
    public void ExportData(Transform pNode, ref System.IO.BinaryWriter br)
    {
        Transform pTerrain = pNode.FindChild("Terrain");
        mResPath = mResPath.ToLowerInvariant();
        br.Write(mResPath);
        List<TerrainChunkNode> temp = new List<TerrainChunkNode>(nodeObjList);
        Engine.Utility.BinaryWriteHelp.writeObjectList(ref br, ref temp);
    }
    
    public void Release()
    {
        if (null != aList) {
            for (int i=0; i<aList.Count; i++) {
                aList[i].Release();
                aList[i]=null;
            }
        }
        aList=null;
        if (null != nodeObjList) {
            for (int i=0,max=nodeObjList.Length; i<max; i++) {
                nodeObjList[i].Release();
            }
            nodeObjList=null;
        }
        UnityEngine.Object.Destroy( formobj);
        formobj=null;
    }
}
}
