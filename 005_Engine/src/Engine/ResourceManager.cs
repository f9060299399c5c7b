namespace Engine
{
    /// <summary>
    /// The engine's one resource manager; RareEngine runs its Update each frame.
    /// </summary>
    public class ResourceManager : ResourceManagerImpl
    {
        static ResourceManager s_Inst = null;

        public static ResourceManager Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new ResourceManager();
            }
            return s_Inst;
        }
    }
}
