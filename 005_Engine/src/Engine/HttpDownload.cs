namespace Engine
{
    /// <summary>
    /// Hands HTTP download results to the main thread once a frame (Run); no download on this host
    /// posts one, so Run has nothing to do.
    /// </summary>
    public class HttpDownload
    {
        static HttpDownload s_Inst = null;

        public static HttpDownload Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new HttpDownload();
            }
            return s_Inst;
        }

        public void Run()
        {
        }
    }
}
