/*
 * Holds the client's core subsystems behind one lazily created shared instance and drives them
 * each frame. Init must run first: it takes the render system from the engine, loads the static
 * skill and global tables, creates the entity, skill, character and hit-test systems, attaches a
 * DispatchMessage to the given root as the network sink and sets up the camera.
 * initEffectOutputList then starts five asynchronous steps that each report to comAdd, which fires
 * the caller's completion callback once all of them have reported. Update and LateUpdate tick the
 * subsystems, the heartbeat timer and the path manager in a fixed order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Engine;
using Engine.Utility;
using EntitySystem;
using SkillSystem;
using CharacterSystem;

namespace Client
{

    public class ClientGlobal: IClientGlobal
    {
        /// <summary>
        /// Signature of the callback that runs once all five startup steps of initEffectOutputList
        /// have reported in.
        /// </summary>
        public delegate void initCompleteCall();
        private ClientGlobal.initCompleteCall m_initComplete;

        public ClientGlobal()
	    {

	    }

        //-----------------------------------
        //单件
        private static ClientGlobal s_Inst = null;

        /// <summary>
        /// Creates the instance on the first call and returns that same one afterwards; the
        /// constructor is public, so instances made with new are separate from it.
        /// </summary>
        public static ClientGlobal Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new ClientGlobal();
            }

            return s_Inst;
        }
        //-----------------------------------
       
        //接口函数
        public IEntity MainPlayer
        {
            get{ return m_mainPlayer;}
            set{ m_mainPlayer = value;}
        }

        public IRenderSystem renderSys
        {
            get { return m_renderSys;}
        }

        public ICamera  camera
        {
            get{return m_camera ;}
        }
        public DispatchMessage dispatchMessage
        {
            get { return m_DispatchMessage; }
        }

        public INetLink netLink
        {
            get { return m_NetLink; }
        }
        public NetUdp UDpLink { get { return m_udp; } }
        //-------初始化----

        public void Init(string path, GameObject root)
        {
            // Later steps need the render system: the load callbacks and initCamera use it. If it
            // is missing, Init stops here and leaves every subsystem null, which Update and
            // LateUpdate skip over.
            m_renderSys = RareEngine.Instance().GetRenderSystem();
            if (null == m_renderSys)
            {
                DeBugLogger.LogError("RenderSystem is null!");
                return;
            }
            
            SkillSystem.SkillActionLib.init();
            SkillSystem.SkillActionDataLib.init();
			SkillSystem.ComboConditionLib.init ();
            GlobalData.Init();
            RareEngine.Instance().RegisterKey(ref GlobalData.keyCodeList);
            RareEngine.Instance().SetResPath(path);

            // Each subsystem is only created while its field is still null, so calling Init again
            // keeps the existing ones.
            if (null == m_EntitySys)
            {
                m_EntitySys = EntitySystem.EntitySystemCreator.CreateEntitySystem(this);      
            }

            if (null == m_SkillSys)
            {
                m_SkillSys = SkillSystemCreator.CreateSkillSystem(this);
            }

            if(null == m_CharacterSys)
            {
                m_CharacterSys = CharacterSystem.CharacterSystemCreator.CreateCharacterSystem(this);
            }

            if (null == m_HittestSys)
            {
                m_HittestSys = SkillSystem.HitTestSystemCreator.CreateHitTestSystem(this);
            }

            //--------初始化网络-------------
            //1创建dispatcher
            m_DispatchMessage = root.AddComponent<DispatchMessage>(); //创建消息分发器
            // The dispatcher doubles as the link's sink, so this link's connection events and
            // packets arrive at DispatchMessage. A failed link is only logged and Init carries on
            // with netLink null.
            m_NetLink = NetWork.Instance().CreateNetLink(m_DispatchMessage, null);
            m_udp = NetWork.Instance().CreateNetUdp();
            if (null == m_NetLink)
            {
                DeBugLogger.LogError("创建NetLink失败！");
            }
            initCamera();          
        }
        //初始化
        public void initEffectOutputList(ClientGlobal.initCompleteCall fun = null)
        {
            // 需要等待加载的资源总量
            InitComTotal = 5;
            //已加载资源数量
            InitComindex = 0;
            //完成回调
            if (fun != null)
                m_initComplete = fun;
            // The total of 5 matches where comAdd is handed out: these three load callbacks each
            // end with comAdd, and the two init calls below receive it directly. A null fun keeps
            // any callback stored earlier.
            FileUtils.Instance().LoadURLPathType("monsterconfig.unity3d", new WWWLoad.WWWCallback(initRenderObjDescCallBack), null, false, FileUtils.UnityPathType.APP_CONTENT_PATH);
            FileUtils.Instance().LoadURLPathType("Effect/EffectOutputList.fx", new WWWLoad.WWWCallback(initEffectCallBack), null, false, FileUtils.UnityPathType.APP_CONTENT_PATH);
            FileUtils.Instance().LoadURLPathType(PathManager.Instance().getPlatformFolderName, new WWWLoad.WWWCallback(initAssetBundleManifestCallBack), null, false, FileUtils.UnityPathType.APP_CONTENT_PATH);
            XmlActionManager.instance.init(comAdd);

            HitBoxDataSystem.ins.init(comAdd);
        }
        void initRenderObjDescCallBack(WWW www, System.Object param)
        {
            // A failed load still reaches comAdd below, so a missing bundle counts as done and
            // does not stall completion; the other two callbacks follow the same rule.
            if (null != www && null != www.assetBundle)
            {
                TextAsset[] textAssetsArr = www.assetBundle.LoadAllAssets<TextAsset>();
                for (int i = 0, end = textAssetsArr.Length; i < end; ++i)
                {
                    m_renderSys.addRenderObjDesc(textAssetsArr[i].text);
                }
            }
            comAdd();

        }
        void initEffectCallBack(WWW www, System.Object param)
        {
            if (null != www && null != www.assetBundle)
            {
                GameObject EffectGamebject = www.assetBundle.LoadAsset("EffectOutputList") as GameObject;
                // The prefab is instantiated only to read the effect list from its
                // EffectOutputList component, and the copy is destroyed once the list is passed
                // on.
                GameObject destroyGameObject = UnityEngine.GameObject.Instantiate(EffectGamebject) as GameObject;
                List<EffectPack> effectList = destroyGameObject.GetComponent<EffectOutputList>().effectList;
                m_renderSys.initEffectPack(effectList);
                UnityEngine.GameObject.Destroy(destroyGameObject);
            }
            comAdd();
        }
        void initAssetBundleManifestCallBack(WWW www, System.Object param)
        {
            if (null != www && null != www.assetBundle)
            {
                AssetBundleManifest loadabm = www.assetBundle.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
                RareEngine.Instance().abManifest = GameObject.Instantiate(loadabm) as AssetBundleManifest;
            }
            comAdd();
        }

        private int InitComindex = 0;
        private int InitComTotal = 0;

        /// <summary>
        /// 回调等待
        /// </summary>
        void comAdd()
        {
            // With InitComTotal 5, the fifth call runs the callback, then clears the counters and
            // the callback for another initEffectOutputList. If no callback is stored, reaching
            // the total does nothing and the counters stay as they are.
            InitComindex += 1;
            if (InitComTotal == InitComindex)
            {
                if (m_initComplete != null)
                {
                    m_initComplete();
                    InitComTotal = 0;
                    InitComindex = 0;
                    m_initComplete = null;
                }
            }
        }

        //------初始化相机-----
        private void initCamera()
        {
            // A camera tagged MainCamera is reused and renamed; otherwise the render system
            // creates a new one named MainCamera that clears to a colour.
            GameObject MainCameraObj = GameObject.FindGameObjectWithTag("MainCamera");

            if (MainCameraObj == null)
            {
                string cameraName = "MainCamera";
                m_camera = m_renderSys.CreateCamera(ref cameraName,0.3f,60.0f, 45.0f, 0.0f, CameraClearFlags.Color);
            }
            else
            {
                MainCameraObj.name = "MainCamera";
                m_camera = m_renderSys.CreateCamera(MainCameraObj, 0.3f, 60.0f, 45.0f);
                var cameraTrans = m_camera.GetNode().GetTransForm();
                cameraTrans.tag = "MainCamera";
            }
            if (m_camera != null)
            {
                // Starting view: from (0,3,5) toward the origin, with Y as up.
                m_camera.LookAt(new Vector3(0,3,5), new Vector3(0 , 0, 0), new Vector3(0,1,0));
            }
        }
		
		//---------------------
		//刷新
        public void Update(float dt)
        {
            // Entities update before characters, then the heartbeat timer advances and may send a
            // sync packet.
            if (null != m_EntitySys)
            {
                m_EntitySys.Update(dt);
            }

            if (null != m_CharacterSys)
            {
                m_CharacterSys.Update(dt);
            }

            NetHelper.Instance().Run(dt);
        }

        public void LateUpdate(float dt)
        {
            // Hit tests run after the frame's regular updates; characters marked for removal are
            // deleted next, then screen shake and the path manager update.
            if (null != m_HittestSys)
            {
                m_HittestSys.LaterUpdate(dt);
            }

            if(null != m_CharacterSys)
            {
                m_CharacterSys.DelCharacter();
            }

            ShockEffectSystem.Update();
            Engine.PathManager.Instance().Update(dt);
        }

        //--------------------
        //释放
        public void Release()
        {

        }

        //-------外部接口----
        public IEntity GetMainPlayer()
        {
            return m_mainPlayer;
        }

        /// <summary>
        /// Plain reference comparison, so with no main player set, IsMainPlayer(null) returns true.
        /// </summary>
        public bool IsMainPlayer(IEntity ent)
        {
            return (m_mainPlayer == ent);
        }

        public ISkillSystem GetSkillSystem()
        {
            return m_SkillSys;
        }

        public IHitTestSystem GetHitSystem()
        {
            return m_HittestSys;
        }

        public IEntitySystem GetEntitySystem()
        {
            return m_EntitySys;
        }

        public ICharacterSystem GetCharacterSystem()
        {
            // The creator makes its character system once and hands back that same one, the one
            // Init keeps in m_CharacterSys.
            return CharacterSystem.CharacterSystemCreator.CreateCharacterSystem(this);
        }

        //----------------
        //主角
        private IEntity m_mainPlayer = null;

        IEntitySystem m_EntitySys = null;                //目标系统
        ISkillSystem m_SkillSys = null;                 //技能系统
        ICharacterSystem m_CharacterSys = null;             //角色系统 
        IHitTestSystem m_HittestSys = null;                 //碰撞系统
        INetLink m_NetLink = null;
        NetUdp m_udp = null;
        IRenderSystem m_renderSys = null;
        ICamera m_camera = null;
        DispatchMessage m_DispatchMessage = null;


    }
}
