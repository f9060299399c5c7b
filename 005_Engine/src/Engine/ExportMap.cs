/*
 * Reads and writes a binary map file made of a header followed by four sections: light, collider,
 * terrain and map objects, each handled by its own part object. Setting ResPath derives every
 * part's resource path from the map path. LoadConfig fetches the file through FileUtils; the
 * callback checks the header, moves the root node to the stored site point and lets each part read
 * its section in the order ApplyConfig wrote them. The read callback fires from OnComplete, either
 * directly when reading fails or through the terrain part, which was given OnComplete in the
 * constructor.
 */
using System;
using System.IO;
using UnityEngine;
using System.Collections.Generic;
using Engine;
using Engine.Utility;
using Dest.Math;

namespace Engine
{
    // 导出地图逻辑
    [Serializable]
    public class SceneConfig : ILoadSceneCallback
    {
        public SceneConfigLight mSceneLight;
        public SceneConfigMapObjs mSceneMapObjs;
        public SceneConfigTerrain mSceneTerrain;
        public SceneConfigCollider mSceneCollider;
        [SerializePrivateVariables]
        private string mResPath;
        /// <summary>
        /// The setter also rewrites the paths of all four parts, so they must exist: the
        /// constructor creates them, and Clear sets them to null.
        /// </summary>
        public string ResPath
        {
            get { return mResPath; }
            set
            {
                mResPath = value;
                refreshPath();
            }
        }
        void refreshPath()
        {
            string strPath;
            string strName;
            string strExt;
            string strFullName;
            string strRes = mResPath;
            Engine.Utility.StringUtility.ParseFileName(ref strRes, out strPath, out strExt, out strName, out strFullName);
            // Every ".map" in the path is replaced, so a path ending "town.map" gives "town.light"
            // here and "town_terrain.unity3d", "town_mapobj.unity3d" and "town_collider.unity3d"
            // below, after the local platform resource root is removed.
            mSceneLight.ResPath = strRes.Replace(PathManager.Instance().localPlatformResPath, "").Replace(".map", ".light");
            mSceneTerrain.resourceName = strName + "_terrain";
            mSceneTerrain.ResPath = strRes.Replace(PathManager.Instance().localPlatformResPath, "").Replace(".map", "_terrain.unity3d");
            mSceneMapObjs.resourceName = strName + "_mapobj";
            mSceneMapObjs.ResPath = strRes.Replace(PathManager.Instance().localPlatformResPath, "").Replace(".map", "_mapobj.unity3d");
            mSceneCollider.ResPath = strRes.Replace(PathManager.Instance().localPlatformResPath, "").Replace(".map", "_collider.unity3d");
        }
        public SceneConfigTerrain tTerrainChunk { get { return mSceneTerrain; } }

        /// <summary>
        /// Holds the four flag characters read from the header by readSelf.
        /// </summary>
        private char[] byFlag;
        public SceneConfig()
        {
            byFlag = new char[0];
            mSceneLight = new SceneConfigLight();
            mSceneTerrain = new SceneConfigTerrain();
            mSceneMapObjs = new SceneConfigMapObjs();
            mSceneCollider = new SceneConfigCollider();

            // The terrain part reports its completion through OnComplete, which fires the read
            // callback after a successful load.
            mSceneTerrain.setSceneCallBack(OnComplete);
        }
        private ILoadSceneCallback m_saveCall = null;
        private ILoadSceneCallback m_readCall = null;
        /// <summary>
        /// maxWidth and maxHeight are read from and written to the header, and nothing else in this
        /// class sets them, so a save writes whatever the last load read, or zero.
        /// </summary>
        private float maxWidth;
        private float maxHeight;
        /// <summary>
        /// World position of the map centre as stored in the header.
        /// </summary>
        Vector3 sitePoint;
        ///-----场景所需资源加载
        Node root = null;
        /// --- 设置了地图root节点
        /// 设置root节点，root节
        /// 点用于保存各种子节点,方便距离移动
        /// 地图显示
        public void SetTarget(Node proot)
        {
            // Must be called before loading, because readSelf moves root and readStream hands its
            // transform to every part.
            root = proot;
        }


        /// <summary>
        /// Counts completion reports; one report is enough to fire the read callback and clear it.
        /// </summary>
        private int _completeLoadNum = 0;
        /// ----从文件读取sceneconfig文件流，构建场景信息
        public bool LoadConfig(ref string strSceneConfig, ILoadSceneCallback readCall)
        {
            // A null readCall keeps any callback that was set earlier.
            if (readCall != null)
            {
                m_readCall = readCall;
            }
            // The counter is reset and ResPath is set before the request, so the part paths are
            // ready when the data arrives.
            _completeLoadNum = 0;
            ResPath = strSceneConfig;
            FileUtils.Instance().LoadURLPathType(strSceneConfig, mapDataloadCom, null, false, FileUtils.UnityPathType.UnityPath_PlatformAssets);

            return true;
        }
        //导出加载数据完成
        private void mapDataloadCom(WWW www,object param)
        {
            bool bLoaded = false;
            // Only a request with no error and a non-empty body is parsed. Anything else, or a
            // rejected header, goes straight to OnComplete so the caller still gets a completion
            // call.
            if (string.IsNullOrEmpty(www.error) && www.bytes != null && www.bytes.Length > 0)
            {
                byte[] bs = www.bytes;
                MemoryStream ms = new MemoryStream(bs);
                BinaryReader br = new BinaryReader(ms);
                if (readSelf(ref br))
                {
                    readStream(ref br);
                    bLoaded = true;
                }
                ms.Close();
                ms.Dispose();
            }
            if (!bLoaded)
            {
                OnComplete();
            }

        }
        //读取地图文件
        bool readSelf(ref BinaryReader bitStream)
        {
            // Header layout, in order: four flag characters, an Int32 version, the site point
            // vector, then maxWidth and maxHeight as floats. writeSelf writes the same layout.
            BinaryReaderHelp.fillCharArr(ref bitStream, ref byFlag, 4);
            if (byFlag.Length != 4)
            {
                DeBugLogger.LogError("SceneConfig.LoadConfig{0}失败：FileFlag error!", mResPath);
                return false;
            }

            // Only the first three characters are compared, so the fourth character of MAP_FLAG is
            // not checked.
            if (byFlag[0] != SceneDef.MAP_FLAG[0] || byFlag[1] != SceneDef.MAP_FLAG[1] || byFlag[2] != SceneDef.MAP_FLAG[2])
            {
                DeBugLogger.LogError("SceneConfig.LoadConfig{0}失败：不支持的文件格式!", mResPath);
                return false;
            }
            ver = (SceneDef.Version)bitStream.ReadInt32();
            BinaryReaderHelp.fillVector(ref bitStream, ref sitePoint);
            BinaryReaderHelp.fillFloat(ref bitStream, ref maxWidth);
            BinaryReaderHelp.fillFloat(ref bitStream, ref maxHeight);
            // 地图中心点设置
            root.SetWorldPosition(sitePoint);
            return true;
        }
        //导出地图文件完成，读取所有图素
        SceneDef.Version ver;
        /// <summary>
        /// Parts must be read in the order writeStram writes them: light, collider, terrain, then
        /// map objects. Each part reads its section directly after the previous one.
        /// </summary>
        protected void readStream(ref BinaryReader bitStream)
        {
            this.mSceneLight.readStream(root.GetTransForm(), ref bitStream);
            this.mSceneCollider.readStream(root.GetTransForm(), ref bitStream);
            this.mSceneTerrain.readStream(root.GetTransForm(), ref bitStream);
            this.mSceneMapObjs.readStream(root.GetTransForm(), ref bitStream);
        }

        public void ApplyConfig(Transform pNode, ref string pstrSceneConfig, ILoadSceneCallback callback)
        {
            // The path stored in ResPath is relative: the local platform resource root is cut off,
            // or nothing is cut when that root is null.
            string strResPath = pstrSceneConfig.Replace(PathManager.Instance().localPlatformResPath ?? "", "");
            ResPath = strResPath;
            UnityEngine.Debug.Log(string.Format("map pack begining:{0}", pstrSceneConfig));
            // FileMode.Create overwrites any existing file at that path.
            FileStream fsw = new FileStream(pstrSceneConfig, FileMode.Create);
            BinaryWriter bw = new BinaryWriter(fsw);
            m_saveCall = callback;
            // An exception while writing is logged and not rethrown. The finally block still
            // closes the file and calls the save callback, so the callback fires whether or not
            // the write succeeded.
            try
            {
                writeSelf(pNode, ref bw);
                writeStram(pNode, ref bw);
            }
            catch (Exception e)
            {
                DeBugLogger.LogError(e.Message);
            }
            finally
            {
                fsw.Close();
                fsw.Dispose();
                if (m_saveCall != null)
                {
                    m_saveCall.OnComplete();
                }
            }
            UnityEngine.Debug.Log(string.Format("map pack Complety:{0}", pstrSceneConfig));
        }
        //导出头文件
        void writeSelf(Transform pNode, ref BinaryWriter bitStream)
        {
            Vector3 config_pos = pNode.position;
            // All four flag characters are written, including the terminator. The version written
            // is always Version_1, and the site point is the node's current world position.
            bitStream.Write(SceneDef.MAP_FLAG, 0, 4);
            bitStream.Write((int)SceneDef.Version.Version_1);
            BinaryWriteHelp.writeVector(ref bitStream, ref config_pos);
            BinaryWriteHelp.writeFloat(ref bitStream, ref maxWidth);
            BinaryWriteHelp.writeFloat(ref bitStream, ref maxHeight);
        }
        //在给定地形位置保存相应地图数据
        public void writeStram(Transform pNode, ref BinaryWriter bitStream)
        {
            mSceneLight.ExportData(pNode, ref bitStream);
            mSceneCollider.ExportData(pNode, ref bitStream);
            mSceneTerrain.ExportData(pNode, ref bitStream);
            mSceneMapObjs.ExportData(pNode, ref bitStream);
        }

        /// <summary>
        /// Returns the collider part's own list object, so changes to it affect the config.
        /// </summary>
        internal List<ColliderDesc> GetColliders()
        {
            return mSceneCollider.desc;
        }

        internal IMaterial GetSkyBox()
        {
            return mSceneLight.SkyBox;
        }

        public void CullTerreainCollideBox(ref Rectangle3 rect, ref List<TerrainChunkNode> lstTerrainChunk, ref List<int> lstTerrainObj)
        {
            mSceneTerrain.CullTerreainCollideBox(ref rect, ref lstTerrainChunk, ref lstTerrainObj);
        }



        /// <summary>
        /// Releases each part and sets it to null; ResPath, loading and saving would hit the null
        /// parts afterwards.
        /// </summary>
        internal void Clear()
        {
            mSceneLight.Release();
            mSceneMapObjs.Release();
            mSceneTerrain.Release();
            mSceneCollider.Release();
            mSceneLight = null;
            mSceneMapObjs = null;
            mSceneTerrain = null;
            mSceneCollider = null;
        }

        public void OnProgress(int nProgress)
        {
        }

        public void OnComplete()
        {
            _completeLoadNum++;

            if (_completeLoadNum >= 1)
            {
                if (m_readCall != null)
                {
                    m_readCall.OnComplete();
                    // The counter and the callback are cleared, so a later completion report does
                    // nothing until LoadConfig sets a new callback.
                    _completeLoadNum = 0;
                    m_readCall = null;
                }
            }
        }
    }
    // 关卡存储地址
    public class SceneDef
    {
        public enum Version
        {
            /// <summary>
            /// The value written to the header; readSelf casts whatever Int32 it finds without
            /// checking it.
            /// </summary>
            Version_1 = 1000,
        }
        public static readonly char[] MAP_FLAG = new char[] { 'M', 'A', 'P', '\0' };
        public static readonly char[] OBJ_FLAG = new char[] { 'O', 'B', 'J', '\0' };
        /// <summary>
        /// These output roots are computed once, when the class is first used; reSet recomputes
        /// them if the platform resource path changes.
        /// </summary>
        public static string outDataRoot = PathManager.Instance().localPlatformResPath + "map";
        public static string outPrefabRoot = Application.dataPath + "/Res/MapEditorPrefab";
        public static string outStreamRoot = PathManager.Instance().localPlatformResPath + "map";

        /// <summary>
        /// Relative counterparts of the output roots.
        /// </summary>
        public static string readDataRoot = "map";
        public static string readPrefabRoot = "Res/MapEditorPrefab";
        public static string readStreamRoot = "map";
        /// 碰撞盒标志
        public static readonly char[] COLLIDER_FLAG = new char[] { 'C', 'O', 'L', '\0' };
        // 地图节点
        public const string MAP_ROOT = "MapRoot";
        public const string TERRAIN_ROOT = "Terrain";
        public const string LIGHT_ROOT = "Light";
        public const string CAMERA_ROOT = "MainCamera";
        public const string MAPOBJS_ROOT = "MapObj";
        public const string STATICOBJ_ROOT = "StaticObj";//静态物件
        public const string DETAIL_ROOT = "Detail";
        public const string TREE_ROOT = "Tree";
        public const string WATER_ROOT = "Water";
        public const string EFFECT_ROOT = "Effect";//特效
        public const string COLLIDER_ROOT = "Collider";//碰撞盒
        public const string MAP_LEVER_ROOT = "MapLever";
        public static void reSet()
        {
            outDataRoot = PathManager.Instance().localPlatformResPath + "map";
            outPrefabRoot = Application.dataPath + "/Res/MapEditorPrefab";
            outStreamRoot = PathManager.Instance().localPlatformResPath + "map";
        }
    }
    // 雾效
    [Serializable]
    public class FogDesc
    {
        public bool m_bEnableFog = false;
        public Color m_FogColor = new Color();
        public FogMode m_FogMode = FogMode.Linear;
        public float m_fFogDensity = 0;
        public float m_fFogStartDistance = 0;
        public float m_fFogEndDistance = 0;
    }

    [Serializable]
    public class LightMapTexture
    {
        public string m_strFar = "";
        public string m_strNear = "";
        public ITexture near = null;
        public ITexture far = null;
    }
    [Serializable]
    public class BakeDesc
    {
        public LightmapsMode mode = LightmapsMode.SeparateDirectional;
        public List<LightMapTexture> m_lstLightMapTexture = new List<LightMapTexture>();
    }

    // 光照
    [Serializable]
    public class LightDesc
    {
        public string m_Name = "";
        public Vector3 m_pos = new Vector3();
        public Vector3 m_rot = new Vector3();
        //光照类型
        public LightType m_LightType = LightType.Directional;

        public LightRenderMode m_LightRenderMode = LightRenderMode.Auto;
        //光照颜色
        public Color m_LightColor = new Color();
        //光照范围
        public float m_fRange = 0;
        //光照强度
        public float m_fIntensity = 0;
    };

    // 碰撞盒子
    [Serializable]
    public class ColliderDesc
    {
        public ColliderType colliderType = ColliderType.ColliderType_Box;
        public Vector3 m_Center = new Vector3();
        public Vector3 m_Size = new Vector3();
        public int m_Direction = 1;
        public GameObject m_ColliderObj = null;
        public int ColliderData = 0;
    }
    public class ColliderInfo
    {
        public Vector3 pos = new Vector3();
        public Vector3 normal = new Vector3();
        public float distance = 0;
        public ColliderObjType colliderObjType = ColliderObjType.ColliderObjType_null;
    }
    public class TerrainInfo
    {
        public Vector3 pos = new Vector3();
        public Vector3 normal = new Vector3();
    }
}
