/*
 * A named Texture2D from IRenderSystem.CreateTexture, which Release lets go of.
 */
using UnityEngine;

namespace Engine
{
    public interface ITexture
    {
        string strName { get; }
        Texture2D GetTexture();
        void Release();
    }
}
