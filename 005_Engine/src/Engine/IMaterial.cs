/*
 * A named Unity material from IRenderSystem.CreateMaterial, which Release lets go of.
 */
using UnityEngine;

namespace Engine
{
    public interface IMaterial
    {
        string strName { get; }
        Material GetMaterial();
        void Release();
    }
}
