using UnityEngine;
using Engine.Utility;

namespace Engine
{
	public enum MessageCode
    {
        MessageCode_Null,
        MessageCode_Begin,
        MessageCode_End,
        MessageCode_Cancel,
        MessageCode_Move,
        MessageCode_LongPress,
        /// <summary>
        /// Explicit values leave gaps after the touch codes; values 6 to 9 and 13 to 19 are
        /// unassigned.
        /// </summary>
        MessageCode_KeyDown = 10,  // 键盘按下
        MessageCode_KeyUp,      // 键盘松开
        MessageCode_Key,        // 键盘输入控制单位
        /// <summary>
        /// The AI control codes run 20 to 24 implicitly, so new entries must stay below 100.
        /// </summary>
        MessageAI_Start = 20,      // 开始执行AI
        MessageAI_StartImm,        // 立即执行AI
        MessageAI_Puash,           // 暂停当前AI
        MessageAI_Resume,          // 继续当前AI
        MessageAI_Remove,          // 删除当前AI

        /// <summary>
        /// Target-movement codes are numbered explicitly from 100 so each keeps its value
        /// regardless of earlier entries.
        /// </summary>
        MessageAI_RunToPoint = 100,		// 跑到目标点
        MessageAI_JumpToPoint = 101,		// 跳到目标点
        MessageAI_FollowTarget = 102,		// 追随目标
		MessageAI_StopFollowTarget = 103,	// 停止追随目标
		MessageAI_WalkToPoint = 104,		// 走到目标点
		MessageAI_RunToListPoint = 105,		// 跑到点列表上的点  
		MessageAI_StopRunToListPoint = 106,	// 停止跑到点列表上

        // Spellings used by the controllers: each takes the value of the code it names.
        KEY_DOWN = MessageCode_KeyDown,
        KEY_UP = MessageCode_KeyUp,
        AI_START_ONCE = MessageAI_Start,
        AI_START_IMMEDIATELY = MessageAI_StartImm,
        AI_PAUSED_ONCE = MessageAI_Puash,
        AI_RESUME_ONCE = MessageAI_Resume,
        MovePointStar = MessageAI_RunToPoint,
        FollowStar = MessageAI_FollowTarget,
        FollowEnd = MessageAI_StopFollowTarget,
        PatrolingStar = MessageAI_RunToListPoint,
        PatrolingEnd = MessageAI_StopRunToListPoint,
        // Codes with no counterpart above.
        KEY_JUMP = 13,
        MoveToBaseStar = 107,
        STOP_WAIT_TARGET = 108,
        CONT_WAIT_TARGET = 109,
        SkillInterrupt = 110,
        MSG_FSM_SELECT_SKILL = 111,
    }
}
