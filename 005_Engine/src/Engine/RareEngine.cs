/*
 * Keeps one lazily created engine object that owns the root GameObject, a RenderSystem and the
 * asset bundle manifest, and passes frame work on to other engine singletons. Init stores the
 * root, adds a WWWLoad component to it, and starts the daemon manager and the timer axis.
 * PreUpdate checks the network link and runs daemons, resources and input. Update checks timers,
 * updates the render system, and pumps the thread helper, HTTP downloads and file utilities.
 * Release closes the timer axis, daemons and HTTP client and drops the manifest.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Engine
{
	public class RareEngine
    {
        protected GameObject m_Root = null;

        private static RareEngine s_Inst = null;

        private RenderSystem m_RenderSystem = new RenderSystem();

        public static bool DetailMap = true;
        public static bool TreeMap = true;
        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call;
        /// Release does not clear it.
        /// </summary>
        public static RareEngine Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new RareEngine();
            }
            return s_Inst;
        }

        public GameObject Root
        {
            get { return m_Root; }
        }
        
		public UnityEngine.AssetBundleManifest abManifest
        {
            get
            {
                return _abManifest;
            }
            set
            {
				_abManifest = value;
            }
        }

		/// <summary>
		/// SceneConfigTerrain reads this to list a bundle's dependencies, so it has to be set
		/// before terrain data is read.
		/// </summary>
		UnityEngine.AssetBundleManifest _abManifest;
        public void Init(ref GameObject root)
        {
            m_Root = root;
            m_Root.AddComponent<Engine.Utility.WWWLoad>();
            DaemonManager.Instance().Init();
			Engine.Utility.TimerAxis.Instance().Create ();
            return;
        }
        public void PreUpdate( float dt )
        {
            NetWork.Instance().CheckNetLink();
            DaemonManager.Instance().Run();
            ResourceManager.Instance().Update(dt);
            InputManager.Instance().Run();
            return;
        }
        public void Update( float dt )
        {
			Engine.Utility.TimerAxis.Instance ().CheckTimer ();
            if(m_RenderSystem!=null)
                m_RenderSystem.Update(dt);
            ThreadHelper.Update();
			HttpDownload.Instance().Run();
            Engine.Utility.FileUtils.Instance().Update();
            return;
        }

        public void LateUpdate( float dt )
        {
            return;
        }

        public void FixedUpdate( float dt )
        {
            return;
        }

        public void Release()
        {
			Engine.Utility.TimerAxis.Instance ().Close ();
            DaemonManager.Instance().Release();
            HttpClient.Release();
			_abManifest = null;
            return;
        }

        public void SetResPath( string strResPath)
        {
            ResourceManager.Instance().ResPath = strResPath;
        }

        public string GetResPath()
        {
            return ResourceManager.Instance().ResPath;
        }

        public void RegisterKey( ref List<KeyCode> keyList )
        {
            InputManager.Instance().RegisterKey( ref keyList );
        }
        /// <summary>
        /// Returns the same RenderSystem that Update advances each frame; SceneConfigTerrain
        /// creates its dependency textures through it.
        /// </summary>
        public IRenderSystem GetRenderSystem()
        {
            return m_RenderSystem;
        }
    }
}
