namespace Engine
{
    /// <summary>
    /// The engine's network: it holds the client's links and checks them once a frame, before
    /// anything else runs. The links themselves come with the network layer.
    /// </summary>
    public class NetWork
    {
        static NetWork s_Inst = null;

        public static NetWork Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new NetWork();
            }
            return s_Inst;
        }

        public void CheckNetLink()
        {
        }
    }
}
