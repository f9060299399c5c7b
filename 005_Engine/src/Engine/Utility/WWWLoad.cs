using System.Collections.Generic;
using UnityEngine;

namespace Engine.Utility
{
    /// <summary>
    /// Loads urls on the engine root. Each frame it reports the progress of every request and
    /// calls back the finished ones, in request order. A request made with bCache keeps its
    /// result for later requests of the same url. A file loaded from the update server is saved
    /// under the local file path and marked as up to date.
    /// </summary>
    public class WWWLoad : MonoBehaviour
    {
        public delegate void WWWCallback(WWW www, object param);
        public delegate void WWWProgress(float fProgress, object param);

        class Request
        {
            public string strUrl;
            public string strSourceUrl;
            public WWW www;
            public WWWCallback callback;
            public WWWProgress progress;
            public object param;
            public bool bCache;
        }

        List<Request> m_lstRequest = new List<Request>();
        Dictionary<string, WWW> m_dicCache = new Dictionary<string, WWW>();

        public void LoadURL(string strURL, WWWCallback callback, object param = null, bool bCache = false,
            string sourcePathUrl = "", WWWProgress progress = null)
        {
            Request req = new Request();
            req.strUrl = strURL;
            req.strSourceUrl = sourcePathUrl ?? "";
            req.callback = callback;
            req.progress = progress;
            req.param = param;
            req.bCache = bCache;
            if (!bCache || !m_dicCache.TryGetValue(strURL, out req.www))
            {
                req.www = new WWW(strURL);
            }
            m_lstRequest.Add(req);
        }

        void Update()
        {
            List<Request> lstRequest = new List<Request>(m_lstRequest);
            for (int i = 0; i < lstRequest.Count; ++i)
            {
                Request req = lstRequest[i];
                if (req.progress != null)
                {
                    req.progress(req.www.isDone ? 1f : 0f, req.param);
                }
                if (!req.www.isDone)
                    continue;
                m_lstRequest.Remove(req);
                if (string.IsNullOrEmpty(req.www.error))
                {
                    if (req.bCache)
                    {
                        m_dicCache[req.strUrl] = req.www;
                    }
                    SaveUpdatedFile(req);
                }
                else
                {
                    DeBugLogger.LogError("WWWLoad {0}: {1}", req.strUrl, req.www.error);
                }
                if (req.callback != null)
                {
                    req.callback(req.www, req.param);
                }
            }
        }

        static void SaveUpdatedFile(Request req)
        {
            if (req.strSourceUrl == "" || !PathManager.Instance().chkNeedUpdate(req.strSourceUrl))
                return;
            string strLocal = PathManager.Instance().localFilePath + req.strSourceUrl;
            byte[] buff = req.www.bytes;
            FileUtils.Instance().WriteBinaryFile(ref strLocal, buff, buff.Length, true);
            PathManager.Instance().DelNeedUpdateDic(req.strSourceUrl);
        }
    }
}
