namespace Engine
{
    /// <summary>
    /// Ties an effect to something each frame: doLink() returns true when the link is over, and
    /// dispose() then drops what it holds.
    /// </summary>
    public interface ILinker
    {
        bool doLink();
        void dispose();
    }
}
