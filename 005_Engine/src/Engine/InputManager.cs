using UnityEngine;
using System.Collections.Generic;
using Engine.Utility;

namespace Engine
{
#if INPUTMANAGER_MESSAGECODE // MessageCode.cs holds the fuller public copy
    //输入消息
    enum MessageCode
    {
        MessageCode_Begin,
        MessageCode_Move,
        MessageCode_End,
        MessageCode_LongPress,
        MessageCode_Cancel,
        MessageCode_KeyDown,
        MessageCode_KeyUp
    };
#endif

    /// <summary>
    /// 用户接收消息事件的通用接口类
    /// </summary>
    interface InputSink
    {
        bool OnMessage(MessageCode _nCode, object _pParam1, object _pParam2, object _pParam3);
    };

    /// <summary>
    /// 输入管理器
    /// </summary>
    class InputManager
    {
        private InputSink m_Sink = null;
        private Vector2 m_TouchPos = new Vector2();
        private bool m_bTouched = false;
        private bool m_bMoved = false;
        private int m_nTouchStartTime = 0;
        private bool m_bLongPress = false;
        private Vector2 m_MousePos = new Vector2();

        const float MOVE_INOREGE_DIS = 5f;  //触屏移动忽略距离
        const int LONG_PRESS_TIME = 1500;   //长按触发事件设置

        //当前支持检测的游戏按键列表
        private List<KeyCode> m_detectKeyCode = new List<KeyCode>();

        private static InputManager s_Inst = null;
        static public InputManager Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new InputManager();
            }
            return s_Inst;
        }

        public InputSink inputSink
        {
            set
            {
                m_Sink = value;
            }
            get
            {
                return m_Sink;
            }
        }
        /// <summary>
        /// 每帧输入信息检测
        /// </summary>
        public void Run()
        {
            if (Input.touchCount > 0)
            {
                ProcessTouch();
            }
            ProcessKeyboard();
            ProcessMouse();
        }
        public void RegisterKey(ref List<KeyCode> keyList)
        {
            m_detectKeyCode.Clear();
            for (int i = 0; i < keyList.Count; ++i)
            { 
                m_detectKeyCode.Add(keyList[i]);
            }
        }
        private void ProcessMouse()
        {

            if (m_Sink == null) { return; }

            if (Input.GetMouseButtonDown(0))
            {
                m_TouchPos.x = Input.mousePosition.x;
                m_TouchPos.y = Input.mousePosition.y;

                m_MousePos.x = Input.mousePosition.x;
                m_MousePos.y = Input.mousePosition.y;

                m_Sink.OnMessage(MessageCode.MessageCode_Begin, m_TouchPos.x, m_TouchPos.y, 0);

                m_bTouched = true;
                m_bLongPress = false;
                m_bMoved = false;
                //获取当前启动毫秒数
                m_nTouchStartTime = (int)TimeHelper.GetTickCount();
            }

            if (Input.GetMouseButtonUp(0))
            {
                m_Sink.OnMessage(MessageCode.MessageCode_End, Input.mousePosition.x, Input.mousePosition.y, 0);


                m_bTouched = false;
                m_nTouchStartTime = 0;
            }

            if (Input.GetMouseButton(0))
            {
                if ((Input.mousePosition.x != m_MousePos.x) || (Input.mousePosition.y != m_MousePos.y))
                {
                    if (m_bMoved)
                    {
                        m_Sink.OnMessage(MessageCode.MessageCode_Move, m_MousePos.x, m_MousePos.y, null);
                    }

                    if ((Geometry.GetDistance(ref m_TouchPos, ref m_MousePos, true) > MOVE_INOREGE_DIS) && (!m_bMoved))
                    {
                        m_Sink.OnMessage(MessageCode.MessageCode_Move, m_MousePos.x, m_MousePos.y, null);
                        m_bMoved = true;
                    }
                }
                m_MousePos.x = Input.mousePosition.x;
                m_MousePos.y = Input.mousePosition.y;
                if ((m_bTouched) && (!m_bMoved) && !m_bLongPress)
                {
                    if ((TimeHelper.GetTickCount() - m_nTouchStartTime) > LONG_PRESS_TIME)
                    {
                        m_bLongPress = true;
                        m_Sink.OnMessage(MessageCode.MessageCode_LongPress, m_MousePos.x, m_MousePos.y, 0);
                    }
                }
            }
        }
        private void ProcessKeyboard()
        {
            if (m_Sink == null) { return; }


            List<KeyCode> lstKey = new List<KeyCode>();

            if (Input.anyKeyDown)
            {
                lstKey.Clear();
                GetKeyDownCode(ref lstKey);

                for (int i = 0; i < lstKey.Count; i++)
                {
                    if ((KeyCode.None != lstKey[i]) && KeyCode.Mouse0 != lstKey[i])
                    {
                        m_Sink.OnMessage(MessageCode.MessageCode_KeyDown, lstKey[i], null, null);                        
                    }
                }
            }

            lstKey.Clear();
            GetKeyUpCode(ref lstKey);
            for (int i = 0; i < lstKey.Count; i++)
            {
                if ((KeyCode.None != lstKey[i]) && KeyCode.Mouse0 != lstKey[i])
                {                    
                    m_Sink.OnMessage(MessageCode.MessageCode_KeyUp, lstKey[i], null, null);
                }
            }
        }
        private void ProcessTouch()
        {
            if (m_Sink == null) { return; }

            for (int i = 0; i < Input.touches.Length; i++)
            {
                switch (Input.touches[i].phase)
                {
                    case TouchPhase.Began:
                        
                        m_Sink.OnMessage(MessageCode.MessageCode_Begin, Input.touches[i].position.x, Input.touches[i].position.y, i);

                        if (i == 0)
                        {
                            m_TouchPos = Input.touches[i].position;
                            m_bTouched = true;
                            m_bLongPress = false;
                            m_bMoved = false;
                            m_nTouchStartTime = (int)TimeHelper.GetTickCount();
                        }
                        break;
                    case TouchPhase.Stationary:
                        break;
                    case TouchPhase.Ended:
                        m_Sink.OnMessage(MessageCode.MessageCode_End, Input.touches[i].position.x, Input.touches[i].position.y, i);
                        if (i == 0)
                        {
                            m_nTouchStartTime = 0;
                            m_bTouched = false;
                        }
                        break;
                    case TouchPhase.Canceled:
                        m_Sink.OnMessage(MessageCode.MessageCode_Cancel, Input.touches[i].position.x, Input.touches[i].position.y, i);
                        if (i == 0)
                        {
                            m_bTouched = false;
                        }
                        break;
                    case TouchPhase.Moved:
                        Vector2 pos = Input.touches[i].position;
                        if (m_bMoved)
                        {
                            m_Sink.OnMessage(MessageCode.MessageCode_Move, Input.touches[i].position.x, Input.touches[i].position.y, i);
                        }

                        if ((Geometry.GetDistance(ref m_TouchPos, ref pos, true) > MOVE_INOREGE_DIS) && (!m_bMoved))
                        {
                            m_Sink.OnMessage(MessageCode.MessageCode_Move, Input.touches[i].position.x, Input.touches[i].position.y, i);

                            if (i == 0)
                            {
                                m_bMoved = true;
                            }
                        }
                        break;
                }
            }

            if ((m_bTouched) && (!m_bMoved) && !m_bLongPress)
            {
                if ((TimeHelper.GetTickCount() - m_nTouchStartTime) > LONG_PRESS_TIME)
                {
                    m_bLongPress = true;
                    m_Sink.OnMessage(MessageCode.MessageCode_LongPress, Input.touches[0].position.x, Input.touches[0].position.y, 0);
                }
            }
        }
        private void GetKeyDownCode(ref List<UnityEngine.KeyCode> lstKey)
        {
            if (null == lstKey) { return; }

            if (Input.anyKeyDown)
            {
                for (int i = 0; i < m_detectKeyCode.Count; i++)
                {
                    if (UnityEngine.Input.GetKeyDown(m_detectKeyCode[i]))
                    {
                        lstKey.Add(m_detectKeyCode[i]);
                    }
                }
            }
        }
        private void GetKeyUpCode(ref List<UnityEngine.KeyCode> lstKey)
        {
            if (null == lstKey) { return; }
            {
                for (int i = 0; i < m_detectKeyCode.Count; i++)
                {
                    if (UnityEngine.Input.GetKeyUp(m_detectKeyCode[i]))
                    {
                        lstKey.Add(m_detectKeyCode[i]);
                    }
                }
            }
        }
        private void GetKeyCode(ref List<UnityEngine.KeyCode> lstKey)
        {
            if (null == lstKey) { return; }

            if (Input.anyKey)
            {
                for (int i = 0; i < m_detectKeyCode.Count; i++)
                {
                    if (UnityEngine.Input.GetKey(m_detectKeyCode[i]))
                    {
                        lstKey.Add(m_detectKeyCode[i]);
                    }
                }
            }
        }
    };
}
