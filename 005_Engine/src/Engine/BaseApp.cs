/*
 * Abstract application base that passes each lifecycle step (init, pre-update, update, late
 * update, fixed update, release) to the RareEngine singleton along with its delta time. During
 * Init it also makes itself the input manager's sink. It exposes frame-rate and FPS-display
 * controls tied to the engine root. Subclasses that override these methods must call base, or the
 * engine step is skipped.
 */
using UnityEngine;

namespace Engine
{
	public abstract class BaseApp : InputSink
	{
		public virtual void Init(ref GameObject root)
		{
			RareEngine.Instance().Init(ref root);
            InputManager.Instance().inputSink = this;
		}
			
		public virtual void PreUpdate(float dt)
		{
			RareEngine.Instance().PreUpdate(dt);
		}
		
		public virtual void Update(float dt)
		{
			RareEngine.Instance().Update(dt);
		}
		
		public virtual void LateUpdate(float dt)
		{
			RareEngine.Instance().LateUpdate(dt);
		}
		
        public virtual void FixedUpdate(float dt)
        {
            RareEngine.Instance().FixedUpdate(dt);
        }
		
		/// <summary>
		/// Returns true to eat this message.
		/// </summary>
		public virtual bool OnMessage(MessageCode code, System.Object param1 = null, System.Object param2 = null, System.Object param3 = null)
		{
			// By default no message is consumed; overrides return true to eat one.
			return false;
		}
		
		public virtual void Release()
		{
			RareEngine.Instance().Release();
		}

        public int maxFrameRate
        {
            get
            {
                // Reads and writes Unity's global target frame rate, so any other code setting it
                // shares this value.
                return Application.targetFrameRate;
            }
            set
            {
                Application.targetFrameRate = value;
            }
        }

        public void ShowFPS(bool bShow)
        {
            GameObject root = RareEngine.Instance().Root;
            // Before the engine has a root object, the call changes nothing.
            if (root == null)
                return;
            if (bShow)
            {
                //只能添加一个fps逻辑组件
                global::ShowFPS fpsC = null;
                if (root.GetComponent<global::ShowFPS>() == null)
                    fpsC = root.AddComponent<global::ShowFPS>();
                else
                    fpsC = root.GetComponent<global::ShowFPS>();
                if (fpsC != null)
                    fpsC.enabled = true;
            }
            else
            {
                // Hiding only disables the component and never removes it, so a later
                // ShowFPS(true) re-enables the same instance.
                global::ShowFPS fpsC = null;
                fpsC = root.GetComponent<global::ShowFPS>();
                if (fpsC != null)
                    fpsC.enabled = false;
            }
        }
	}
}
