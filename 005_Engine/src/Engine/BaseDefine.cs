using UnityEngine;
using Engine.Utility;

namespace Engine
{
    /// <summary>
    /// Members take implicit values 0 to 3 in declaration order, so inserting one renumbers every
    /// later priority.
    /// </summary>
    public enum TaskPriority
    {
        TaskPriority_Low,
        TaskPriority_Normal,
        TaskPriority_Hight,
        TaskPriority_Immediate,
        // Spellings used by other parts: each takes the value of the member it names.
        High = TaskPriority_Hight,
        Normal = TaskPriority_Normal,
        TP_RES_NORMAL = TaskPriority_Normal,
        TASK_PRIORITY_NORMAL = TaskPriority_Normal,
        TPriority_Normal = TaskPriority_Normal,
        // A background model load has no counterpart; it ranks below Low.
        Async_Model = -1,
    };

    public enum TaskState
    {
        TaskState_Waiting,
        TaskState_Execute,
        TaskState_End,
    };

    public enum TileDef
    {
        /// <summary>
        /// Both sizes are 16; cast to int before arithmetic since enum members are not integers.
        /// </summary>
        Tile_Width = 16,
        Tile_Height = 16,
    };
	public delegate void OnCreateRenderObj( uint uObjID );
	public delegate void LoadFinishDelegate( IResource res, string strResName, object customParam);
#if BASEDEFINE_ONACTIONEVENT // the used OnActionEvent is AnimationController.cs's
	public delegate void OnActionEvent(ref string strEventName, ref string strAnimationName, float time, object param);
#endif
	public delegate void RenderableCompelete(string strName, object param);
}
