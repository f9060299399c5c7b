/*
 * Engine-side rendering services. RenderObjManager is a lazily created singleton that caches
 * parsed RenderobjDesc instances by file name, gives render objects increasing numeric IDs, and
 * keeps name-keyed caches of cameras, lights, materials and textures so a second request for the
 * same name returns the existing instance. RenderSystem is a thin IRenderSystem front that
 * forwards to RenderObjManager, EffectRenderObjManager and SceneManager, and its Update ticks
 * scenes, render objects and effects in that order. Scene is a Node that owns one SceneConfig and
 * answers terrain and collider ray queries against it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Engine.Utility;

namespace Engine
{
    //可渲染对象管理器
    class RenderObjManager
    {
        /// <summary>
        /// Created on first call and not locked, so the first call is expected from a single
        /// thread.
        /// </summary>
        public static RenderObjManager Instance()
        {
            if(_inst == null)
            {
                _inst = new RenderObjManager();
            }
            return _inst;
        }
        /// <summary>
        /// Overwrites any earlier description with the same key; RenderSystem.addRenderObjDesc uses
        /// this to preload descriptions so that CreateRenderObj finds them without reading a file.
        /// </summary>
        public void AddMapRenderObjDesc(string key,RenderobjDesc value)
        {
            m_mapRenderObjDesc[key] = value;
        }
        /// <summary>
        /// Looks the description up by file name, parsing and caching it on a miss. It then builds
        /// a RenderObj with a new ID and registers it. Returns null if parsing fails.
        /// </summary>
        public IRenderObj CreateRenderObj(ref String strObjFileName,OnCreateRenderObj createEvent,TaskPriority ePriority = TaskPriority.TaskPriority_Normal)
        {
            // The seed is advanced before anything can fail, so a failed parse still uses up an
            // ID; starting from 0, the first object gets ID 1.
            ++m_uRenderObjIDSeed;
            RenderobjDesc desc;
            // A copy is passed to ParseFromFile so that the caller's string stays the key used
            // here.
            String fileName = strObjFileName;
            if(!m_mapRenderObjDesc.TryGetValue(strObjFileName,out desc))
            {
                desc = new RenderobjDesc();
                  
                if(desc.ParseFromFile(ref fileName,""))
                {
                    // Only successful parses are cached, so a failed file is parsed again on the
                    // next request.
                    m_mapRenderObjDesc.Add(strObjFileName, desc);
                }
                else
                {
                    return null;
                }

            }
            

            RenderObj renderObj = new RenderObj(m_uRenderObjIDSeed);
            renderObj.Create(ref desc,createEvent,ePriority);

          
            // Registered under the same ID the RenderObj was built with, which is what
            // GetRenderObj and RemoveRenderobj look up.
            m_mapRenderObj[m_uRenderObjIDSeed] = renderObj;
           
            return renderObj;
        }
        /// <summary>
        /// Builds a description with no parts, caches it, writes it to disk, then creates a render
        /// object from it with no callback.
        /// </summary>
        public IRenderObj CreateEmptyObj(ref String strObjFileName)
        {
            ++m_uRenderObjIDSeed;
            RenderobjDesc desc = new RenderobjDesc();

            String strDataPath;
            String strFileName;
            String strFileMainName;
            String strFileBody;

            // Only the main file name is kept, as the object name.
            StringUtility.ParseFileName(ref strObjFileName, out strDataPath, out strFileName, out strFileMainName, out strFileBody);

            desc.strObjName = strFileMainName;
            desc.m_strObjFileName = strObjFileName;

            // Dictionary.Add throws if this file name is already cached, so the name must not have
            // been loaded or created before.
            m_mapRenderObjDesc.Add(strObjFileName, desc);


            // Saved before the render object is created, so the file holds the empty parts,
            // effects and locators sections.
            desc.SaveToFile();


            RenderObj renderObj = new RenderObj(m_uRenderObjIDSeed);
            renderObj.Create(ref desc, null, TaskPriority.TaskPriority_Normal);


            m_mapRenderObj[m_uRenderObjIDSeed] = renderObj;

            return renderObj;
        }
        /// <summary>
        /// Returns null for an unknown ID instead of throwing.
        /// </summary>
        public IRenderObj GetRenderObj(uint uObjID)
        {
            RenderObj obj;
            if (!m_mapRenderObj.TryGetValue(uObjID, out obj))
            {
                obj = null;
            }

            return obj;
        }
        /// <summary>
        /// Unregisters by the object's ID first, then releases it; a null argument does nothing.
        /// </summary>
        public void RemoveRenderobj(IRenderObj obj)
        {
            if (obj == null)
                return;

     
            m_mapRenderObj.Remove(obj.GetID());
            obj.Release();
            obj = null;

        }
        /// <summary>
        /// A camera is created only when the name is new; for an existing name the near, far, field
        /// of view, depth and clear flags passed in are ignored and the cached camera is returned.
        /// </summary>
        public ICamera CreateCamera(ref String strCameraName, float fNear, float fFar, float fFiledofVIew,float fDepth,CameraClearFlags eClearFlag = CameraClearFlags.Skybox)
        {
            RareCamera camera = null;
            if(!m_mapCamera.TryGetValue(strCameraName,out camera))
            {
                camera = new RareCamera();
                camera.Create(ref strCameraName, fNear, fFar, fFiledofVIew,fDepth,eClearFlag);

                m_mapCamera[strCameraName] = camera;
            }
            

            return camera;
        }
        /// <summary>
        /// Wraps an existing GameObject camera, cached under the GameObject's name, so two objects
        /// with the same name share one entry.
        /// </summary>
        public ICamera CreateCamera(GameObject cam, float fNear, float fFar, float fFiledofVIew)
        {
            if(cam == null)
            {
                return null;
            }



            RareCamera camera = null;
            if(!m_mapCamera.TryGetValue(cam.name,out camera))
            {
                camera = new RareCamera();
                camera.Create(cam, fNear, fFar, fFiledofVIew);

                m_mapCamera[cam.name] = camera;
            }

            return camera;
        }
        /// <summary>
        /// Returns null when no camera has that name.
        /// </summary>
        public ICamera GetCamera(ref String strCameraName)
        {
            RareCamera camera ;
            if(!m_mapCamera.TryGetValue(strCameraName,out camera))
            {
                camera = null;
            }


            return camera;
        }

        /// <summary>
        /// Only drops the cache entry; the camera object is not released here.
        /// </summary>
        public void RemoveCamera(ICamera obj)
        {
            if(m_mapCamera.ContainsKey(obj.strName))
            {
                m_mapCamera.Remove(obj.strName);
            }
        }
        /// <summary>
        /// Same create-once-per-name rule as cameras: later calls with the same name return the
        /// first light and ignore the new type, color, intensity and range.
        /// </summary>
        public ILight CreateLight(ref String strName,LightType type,Color32 color, float fIntensity, float fRange)
        {
            Light light = null;
            if( !m_mapLight.TryGetValue(strName,out light))
            {
                light = new Light();
                light.Create(strName, type, color, fIntensity, fRange);

                m_mapLight[strName] = light;
            }
            


            return light;
        }
        /// <summary>
        /// Removing by name drops the cache entry only, so the next CreateLight with that name
        /// builds a fresh light.
        /// </summary>
        public void RemoveLight(ILight obj)
        {
            if (m_mapLight.ContainsKey(obj.strName))
            {
                m_mapLight.Remove(obj.strName);
            }

        }
        /// <summary>
        /// The callback and custom parameter reach the material only when it is first created; a
        /// cached hit returns the material without calling them.
        /// </summary>
        public IMaterial CreateMaterial(ref String strMaterialName,LoadFinishDelegate callBack,System.Object custumParam = null)
        {
            RareMaterial material = null;

            if(!m_mapMaterial.TryGetValue(strMaterialName,out material))
            {
                material = new RareMaterial();
                material.CrateMaterial(ref strMaterialName, callBack, custumParam);

                m_mapMaterial[strMaterialName] = material;
            }

            return material;
        }
        public void RemoveMaterial(IMaterial obj)
        {
            if (m_mapMaterial.ContainsKey(obj.strName))
            {
                m_mapMaterial.Remove(obj.strName);
            }

        }
        /// <summary>
        /// Cached by texture name; objName, callback, parameter and priority are used only when the
        /// texture is first created.
        /// </summary>
        public ITexture CreateTexture(ref String strTextureName,string objName, LoadFinishDelegate callBack,System.Object custumParam = null,TaskPriority ePriority = TaskPriority.TaskPriority_Normal)
        {
            RareTexture texture = null;
            if(!m_mapTexture.TryGetValue(strTextureName,out texture))
            {
                texture = new RareTexture();
                texture.CrateTexture(ref strTextureName,objName, callBack, custumParam,ePriority);

                m_mapTexture[strTextureName] = texture;
            }

            return texture;
            
        }
        public void RemoveTexture(ITexture obj)
        {
            if (m_mapTexture.ContainsKey(obj.strName))
            {
                m_mapTexture.Remove(obj.strName);
            }

        }
        /// <summary>
        /// Ticks every registered render object, then every cached camera, skipping null entries.
        /// </summary>
        public void Update(float dt)
        {
            var iter1 = m_mapRenderObj.GetEnumerator();
            while (iter1.MoveNext())
            {
                if(iter1.Current.Value != null)
                    iter1.Current.Value.Update(dt);
            }

            var iter2 = m_mapCamera.GetEnumerator();
            while (iter2.MoveNext())
            {
                if (iter2.Current.Value != null)
                    iter2.Current.Value.Update(dt);
            }
        }

        //存储所有的渲染对象描述
        Dictionary<string, RenderobjDesc> m_mapRenderObjDesc = new Dictionary<string, RenderobjDesc>();
        /// <summary>
        /// Keyed by the IDs from m_uRenderObjIDSeed; entries leave only through RemoveRenderobj.
        /// </summary>
        Dictionary<uint, RenderObj> m_mapRenderObj = new Dictionary<uint, RenderObj>();
        /// <summary>
        /// The camera, light, material and texture caches are keyed by name, which makes each name
        /// map to a single shared instance.
        /// </summary>
        Dictionary<string, RareCamera> m_mapCamera = new Dictionary<string, RareCamera>();
        Dictionary<string, Light> m_mapLight= new Dictionary<string, Light>();
        Dictionary<string, RareMaterial> m_mapMaterial = new Dictionary<string, RareMaterial>();
        Dictionary<string, RareTexture> m_mapTexture = new Dictionary<string, RareTexture>();

        //ID计数
        UInt32 m_uRenderObjIDSeed = 0;


        /// <summary>
        /// Single shared instance, set on the first call to Instance().
        /// </summary>
        static RenderObjManager _inst = null;
    };

    //渲染系统
    class RenderSystem : IRenderSystem
    {
        //插入渲染描述对象
        public void addRenderObjDesc(string value)
        {
            // The string is passed as both file name and JSON content, so ParseFromFile parses it
            // as text instead of reading a file.
            RenderobjDesc desc = new RenderobjDesc();

            if (desc.ParseFromFile(ref value, value))
            {
                // The cache key path is built from the object name: a name containing "mst_", such
                // as "mst_a", gives "Monster/mst_a.txt", and any other name goes under
                // "Character/". CreateRenderObj then finds it only if callers pass the same path.
                string strPth = "Character/";
                if(desc.strObjName.Contains("mst_"))
                {
                    strPth = "Monster/";
                }
                desc.m_strObjFileName = strPth + desc.strObjName + ".txt";
                RenderObjManager.Instance().AddMapRenderObjDesc(desc.m_strObjFileName, desc);
            }
        }
		//特效相关
		public IEffectRenderObj CreateEffectRenderObj(ref string strEffectName, ref string GroupName,bool bCached = false,OnCreateRenderObj createEvent = null,TaskPriority ePriority = TaskPriority.TaskPriority_Normal, bool active = true)
		{
			// Effect calls are forwarded unchanged; the bCached flag and createEvent swap places
			// to fit the manager's parameter order.
			return EffectRenderObjManager.Instance().CreateRenderObj (ref strEffectName, ref GroupName,createEvent, bCached, ePriority,active);
		}

		public  void RemoveEffectRenderObj(IEffectRenderObj obj,bool Catche = true)
		{
			EffectRenderObjManager.Instance().RemoveRenderobj (obj, Catche);
		}
		public void ClearEffectPoolSlowly()
		{
			EffectRenderObjManager.Instance ().ClearPoolSlowly ();
		}
		public void ClearEffectPool(bool bCleanCache)
		{
			EffectRenderObjManager.Instance ().ClearPool (bCleanCache);
		}
		public IEffectRenderObj GetEffectRenderObj(uint uID)
		{
			return EffectRenderObjManager.Instance().GetRenderObj(uID);
		}


        public IRenderObj CreateRenderObj(ref String strObjFileName, OnCreateRenderObj createEvent = null, TaskPriority ePriority = TaskPriority.TaskPriority_Normal)
        {

            // Forwarded to the singleton; the result is null when the description cannot be
            // parsed.
            return RenderObjManager.Instance().CreateRenderObj(ref strObjFileName, createEvent, ePriority);



        }

        public IRenderObj CreateEmptyObj(ref String strObjFile)
        {
            return RenderObjManager.Instance().CreateEmptyObj(ref strObjFile);
        }

        public void RemoveRenderObj(IRenderObj obj)
        {
            RenderObjManager.Instance().RemoveRenderobj(obj);
        }
        public IRenderObj GetRenderObj(uint uID)
        {
            return RenderObjManager.Instance().GetRenderObj(uID);
        }
        public ICamera CreateCamera(ref String strCameraName, Single fNear, Single fFar, Single fFiledofVIew,float fDepth,CameraClearFlags eClearFlag = CameraClearFlags.Skybox)
        {
            return RenderObjManager.Instance().CreateCamera(ref strCameraName, fNear, fFar, fFiledofVIew,fDepth,eClearFlag);
        }
        public ICamera CreateCamera(GameObject cam, Single fNear, Single fFar, Single fFiledofVIew)
        {
            return RenderObjManager.Instance().CreateCamera(cam, fNear, fFar, fFiledofVIew);
        }
        public ICamera GetCamera(ref String strCameraName)
        {
            return RenderObjManager.Instance().GetCamera(ref strCameraName);
        }
        /// <summary>
        /// Does nothing when no camera has that name.
        /// </summary>
        public void EnableCamera(ref String strCameraName, Boolean bEnable)
        {
            ICamera camera = RenderObjManager.Instance().GetCamera(ref strCameraName);

            if (camera != null)
            {
                camera.Enable(bEnable);
            }
        }
        public ILight CreateLight(ref String strName, LightType type, Color32 color, float fIntensity, float fRange)
        {
            return RenderObjManager.Instance().CreateLight(ref strName, type, color, fIntensity, fRange);
        }
        public IMaterial CreateMaterial(ref String strMaterial,LoadFinishDelegate callBack,System.Object custumParam = null)
        {
            return RenderObjManager.Instance().CreateMaterial(ref strMaterial, callBack, custumParam);
        }
        /// <summary>
        /// The last parameter is not forwarded to the manager.
        /// </summary>
        public ITexture CreateTexture(ref String strTextureName,string objName, LoadFinishDelegate callBack,System.Object custumParam = null, TaskPriority ePriority = TaskPriority.TaskPriority_Normal,string textureName = "")
        {
            return RenderObjManager.Instance().CreateTexture(ref strTextureName,objName, callBack, custumParam, ePriority);
        }
        public IScene EnterScene(ref String strMapConfig,ILoadSceneCallback callback = null)
        {
            return SceneManager.Instance().EnterMap(ref strMapConfig,callback);
        }
        public IScene GetActiveScene()
        {
            return SceneManager.Instance().GetActiveScene();
        }

        public void initEffectPack(System.Collections.Generic.List<EffectPack> eflist) {
            EffectRenderObjManager.Instance ().initEffectPack (eflist);
        }

        /// <summary>
        /// Scenes are updated first, then render objects and cameras, then effects.
        /// </summary>
        public void Update(float dt)
        {
           SceneManager.Instance().Update(dt);


          RenderObjManager.Instance().Update(dt);

            EffectRenderObjManager.Instance().Update(dt);
        }


    }
    //场景
    class Scene : Node, IScene
    {
        //场景配置
        SceneConfig m_SceneCfg = null;

        /// <summary>
        /// View point and its change flag are set by ChangeViewPoint.
        /// </summary>
        Vector3 m_ViewPoint = new Vector3();
        Boolean m_bChangeView = true;
        /// <summary>
        /// Exposed through ColloderRoot and cleared in Release.
        /// </summary>
        Node m_ColliderRoot = null;

        public Node ColloderRoot
        {
            get { return m_ColliderRoot; }
        }

        /// <summary>
        /// Replaces any earlier config, clearing it first. The new config is linked to this scene
        /// before loading, so loading can attach content to it. Returns false and logs if loading
        /// fails.
        /// </summary>
        public bool Create(ref String strSceneCfgFile,ILoadSceneCallback callback)
        {
            if (m_SceneCfg != null)
            {
                m_SceneCfg.Clear();
                m_SceneCfg = null;
            }
            m_SceneCfg = new SceneConfig();
            m_SceneCfg.SetTarget(this);

            if (!m_SceneCfg.LoadConfig(ref strSceneCfgFile, callback))
            {
                DeBugLogger.LogError("Scene.Create{0} failed!", strSceneCfgFile);
                return false;
            }

            // The node is renamed only after a successful load.
            m_Node.name = "Scene";
            return true;
        }
        /// <summary>
        /// Clears the config, drops the collider root reference and removes all children before
        /// dead() is called.
        /// </summary>
        public void Release()
        {
            if (m_SceneCfg != null)
            {
                m_SceneCfg.Clear();
                m_SceneCfg = null;
            }

            m_ColliderRoot = null;
            RemoveAllChild();

            dead();
        }

        public  void ChangeViewPoint(ref Vector3 vp)
        {
            m_ViewPoint = vp;
            m_bChangeView = true;
        }
        public void Update(float dt)
        {
 
        }

        Dest.Math.Rectangle3 mviewRec;         //相机可视区域

        /// <summary>
        /// Casts a ray downward from 1000 units above pos with a reach of 3000, so surfaces from
        /// 1000 above to 2000 below pos are found. Only terrain chunks returned by the cull against
        /// mviewRec are tested, and the first chunk hit wins. On a miss, info stays default and the
        /// result is false.
        /// </summary>
        public bool GetTerrainInfo(ref Vector3 pos, out TerrainInfo info)
        {
            info = new TerrainInfo();

            // Chunks that are null, have no render node or have no MeshCollider are skipped below.
            var refterrs = m_SceneCfg.tTerrainChunk.getCullT(ref mviewRec);

            foreach (var item in refterrs)
            {
                if (item == null)
                    continue;
                if (item.m_RenderNode == null)
                    continue;
                MeshCollider collider = item.m_RenderNode.GetComponent<MeshCollider>();
                if (collider == null)
                    continue;

                Ray ray = new Ray(pos + new Vector3(0, 1000, 0), Vector3.down);
                RaycastHit hit;
                if (collider.Raycast(ray, out hit, 3000))
                {
                    info.pos = hit.point;
                    info.normal = hit.normal;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Tests the ray against each collider in the config's list, in list order, with a reach of
        /// 1000. It returns the first hit found, which is not always the nearest. colliderInfo is
        /// written only on a hit, and every hit is reported as a wall.
        /// </summary>
        public bool GetColliderInfo(ref Ray ray,ref ColliderInfo colliderInfo)
        {
            if(m_SceneCfg == null)
            {
                return false;
            }

            List<ColliderDesc> colliderList = m_SceneCfg.GetColliders();
            if(colliderList == null)
            {
                return false;
            }
            if(colliderList.Count <= 0)
            {
                return false;
            }

            for(int i = 0; i < colliderList.Count; ++i)
            {
                if(colliderList[i] == null)
                {
                    continue;
                }
                //设置层
                colliderList[i].m_ColliderObj.layer = LayerMask.NameToLayer("Wall");
                Collider collider = null;
                RaycastHit hit;
                // The component looked up depends on the declared collider type; any other type,
                // or a missing component, leaves collider null and the entry is skipped.
                switch(colliderList[i].colliderType)
                {
                    case ColliderType.ColliderType_Box:
                        {
                            BoxCollider boxCollider = colliderList[i].m_ColliderObj.GetComponent<BoxCollider>();
                            collider = boxCollider;
                        }
                        break;
                    case ColliderType.ColliderType_Sphere:
                        {
                            SphereCollider sphereCollider = colliderList[i].m_ColliderObj.GetComponent<SphereCollider>();
                            collider = sphereCollider;
                        }
                        break;
                    case ColliderType.ColliderType_Capsule:
                        {
                            CapsuleCollider capsuleCollider = colliderList[i].m_ColliderObj.GetComponent<CapsuleCollider>();
                            collider = capsuleCollider;
                        }
                        break;
                    default:
                        break;
                }
                if(collider == null)
                {
                    continue;
                }
                if(collider.Raycast(ray,out hit,1000))
                {
                    colliderInfo.colliderObjType = ColliderObjType.ColliderObjType_Wall;
                    colliderInfo.pos = hit.point;
                    colliderInfo.normal = hit.normal;
                    colliderInfo.distance = hit.distance;
                    return true;
                }
            }

            return false;
        }
        public IMaterial GetSkyBox()
        {
            // No null check here; this depends on Create having set a config.
            return m_SceneCfg.GetSkyBox();
        }
        public SceneConfig GetSceneConfig()
        {
            return m_SceneCfg;
        }
        //增加渲染对象到场景
        public void AddRenderObj(IRenderObj obj)
        {
            
        }

    }
}
