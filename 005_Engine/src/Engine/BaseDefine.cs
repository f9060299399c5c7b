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
	public delegate void OnActionEvent(ref string strEventName, ref string strAnimationName, float time, object param);
	public delegate void RenderableCompelete(string strName, object param);
}
