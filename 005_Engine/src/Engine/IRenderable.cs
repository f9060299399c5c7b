/*
 * A typed, numbered object whose GameObject can be loaded, destroyed, and moved under a parent
 * transform.
 */
using UnityEngine;

namespace Engine
{
    public interface IRenderable
    {
        ERenderableType GetRenderableType();
        int GetID();
        GameObject GetGameObject();
        void LoadGameObj();
        void DestroyGameObj();
        string GetResName();
        void Detach();
        void Attach(Transform parent);
    }
}
