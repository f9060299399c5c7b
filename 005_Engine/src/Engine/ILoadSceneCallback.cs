namespace Engine
{
    public interface ILoadSceneCallback
    {
        void OnComplete();
        void OnProgress(int nProgress);
    }
}
