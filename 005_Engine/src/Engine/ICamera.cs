/*
 * A camera that can be named, switched on or off, and aimed at a target.
 */
using UnityEngine;

namespace Engine
{
    public interface ICamera
    {
        string strName { get; }
        void Enable(bool bEnable);
        void SetClearFlag(CameraClearFlags clearFlag);
        Node GetNode();
        /// <summary>
        /// Places the camera at pos, facing target, with up as its up direction.
        /// </summary>
        void LookAt(Vector3 pos, Vector3 target, Vector3 up);
    }
}
