using System.Collections.Generic;
using Engine.Utility;

namespace Engine
{
    /// <summary>
    /// Hands HTTP download results to the main thread: a download finishing on another thread
    /// posts its callback here, and Run, once a frame, calls the posted callbacks in order.
    /// </summary>
    public class HttpDownload
    {
        class Result
        {
            public HttpDownloadCallback callback;
            public HttpDownloadError eError;
            public object data;
        }

        static HttpDownload s_Inst = null;
        List<Result> m_lstResult = new List<Result>();

        public static HttpDownload Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new HttpDownload();
            }
            return s_Inst;
        }

        public void Post(HttpDownloadCallback callback, HttpDownloadError eError, object data)
        {
            Result result = new Result();
            result.callback = callback;
            result.eError = eError;
            result.data = data;
            lock (m_lstResult)
            {
                m_lstResult.Add(result);
            }
        }

        public void Run()
        {
            List<Result> lstResult;
            lock (m_lstResult)
            {
                if (m_lstResult.Count == 0)
                    return;
                lstResult = new List<Result>(m_lstResult);
                m_lstResult.Clear();
            }
            for (int i = 0; i < lstResult.Count; ++i)
            {
                if (lstResult[i].callback != null)
                    lstResult[i].callback(lstResult[i].eError, lstResult[i].data);
            }
        }
    }
}
