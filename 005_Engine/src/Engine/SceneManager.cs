/*
 * Singleton that owns at most one active scene. Entering a map releases the current scene first,
 * then creates and returns the new one; Update passes each frame's delta time to the scene while
 * one exists.
 */
using UnityEngine;
using Engine;
using Engine.Utility;
namespace Engine
{
    /// <summary>
    /// 场景管理器
    /// </summary>
    class SceneManager
    {
        private Scene m_curActiveScene = null;

        static private SceneManager s_Inst = null;

        /// <summary>
        /// Created on the first call; every later call returns the same instance.
        /// </summary>
        public static SceneManager Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new SceneManager();
            }

            return s_Inst;
        }

        public IScene EnterMap(ref string strMapConfig,ILoadSceneCallback callback)
        {
            // The previous scene is released before the new one is created, so two scenes never
            // exist at once.
            Clean();
            m_curActiveScene = new Scene();
            m_curActiveScene.Create(ref strMapConfig,callback);


            return m_curActiveScene;
        }

        public IScene GetActiveScene()
        {
            return m_curActiveScene;
        }
        
        public void Clean()
        {
            if (m_curActiveScene != null)
            {
                m_curActiveScene.Release();
                m_curActiveScene = null;
            }
        }

        public void Update(float dt)
        {
            if (m_curActiveScene != null)
            {
                m_curActiveScene.Update(dt);
            }
        }
    }
}
