namespace Engine
{
    /// <summary>
    /// The engine's one HTTP connection pool for its requests; Release closes it and cancels
    /// what is still running, and the next request opens a new one.
    /// </summary>
    public class HttpClient
    {
        static System.Net.Http.HttpClient s_Client = null;

        public static System.Net.Http.HttpClient Client
        {
            get
            {
                if (s_Client == null)
                {
                    s_Client = new System.Net.Http.HttpClient();
                }
                return s_Client;
            }
        }

        public static void Release()
        {
            if (s_Client != null)
            {
                s_Client.CancelPendingRequests();
                s_Client.Dispose();
                s_Client = null;
            }
        }
    }
}
