namespace Engine
{
    /// <summary>
    /// Moves a camera each frame; RareCamera.Update calls it.
    /// </summary>
    public interface ICameraCtrl
    {
        void Update(float dt);
    }
}
