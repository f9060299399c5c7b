/*
 * Passed to IRenderSystem.EnterScene so the caller learns when the scene load completes.
 */
namespace Engine
{
    public interface ILoadSceneCallback
    {
        void OnComplete();
    }
}
