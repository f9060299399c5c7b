namespace Engine
{
    /// <summary>
    /// One section of a .map file; SceneConfig calls each section's ExportData and readStream
    /// on the section's own class.
    /// </summary>
    public interface ISceneDataSerilize
    {
    }
}
