/*
 * Declares input device kinds, controller kinds and the controller contract. Each controller has
 * an id and a kind, takes messages and key input, is updated with a time step and is released at
 * the end.
 */
using Engine;
using UnityEngine;

namespace Client
{
    public enum ControllerType
    {
        ControllerType_null,
        ControllerType_KeyBoard,     //  电脑 键盘  
        ControllerType_Touch,        //  触摸屏 
        ControllerType_Joystic,      //  手柄
    }

    public enum CtrlType
    {
        ComboCtrl = 0,
        AiCtrl,
        HalfAiCtrl,
        NetCtrl,
        /// <summary>
        /// The aliases reuse values 0 to 3, so CT_HAND equals ComboCtrl and a switch can hold only
        /// one of them as a case.
        /// </summary>
        CT_HAND = ComboCtrl,
        COMBO = ComboCtrl,
        CT_AI = AiCtrl,
        CT_HALFAI = HalfAiCtrl,
        CT_NET = NetCtrl,
        // No controller is built for these.
        CtrlType_None = 4,
        NPC = 5,
    }

    public interface IController
    {
        int Id { get; }
        CtrlType type { get; }
        bool isFollow { get; }
        bool isMoveList { get; }
        void OnMessage(Engine.MessageCode code, object param1 = null, object param2 = null, object param3 = null);
        void Release();
        void Update(float dt);
        void resiveInput(bool isDown, string keycode); //接收按键 
    }
}
