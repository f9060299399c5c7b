/*
 * The scene that EnterScene returns; only its view point can be changed through it.
 */
using UnityEngine;

namespace Engine
{
    public interface IScene
    {
        void ChangeViewPoint(ref Vector3 vp);
    }
}
