/*
 * Shares one WWW download per resource name among many callers and calls each caller back with its
 * own parameter. RequestLoadResource starts a download, joins a pending one, or answers at once
 * for a finished one. Update, called every frame, dispatches at most one finished request per
 * call.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Engine
{
    public class ResourceLoadManager
    {
        public struct ResourceLoadRequest
        {
            /// <summary>
            /// Constructing the WWW starts the download; customParams keeps one entry per callback,
            /// even a null one, so its indexes match the invocation list.
            /// </summary>
            public ResourceLoadRequest(string strResName, DownFinishDelegate cbFun, object customParam = null)
            {
                customParams = new List<object>();
                m_strResUrl = strResName;
                callbackFun = new DownFinishDelegate(cbFun);
                wwwObject = new WWW(strResName);
                bHasDeal = false;
                assetBundleReq = null;
                customParams.Add(customParam);
            }
            public string m_strResUrl;
            public DownFinishDelegate callbackFun;
            public WWW wwwObject;
            public AssetBundleRequest assetBundleReq;
            public bool bHasDeal;
            public List<object> customParams;
        }
        public void RequestLoadResource(ref string strResourceName, DownFinishDelegate callBackFun, object customParam = null)
        {
            if (strResourceName == null)
            {
                return;
            }

            if (!m_ResReqest.ContainsKey(strResourceName))
            {
                m_ResReqest.Add(strResourceName, new ResourceLoadRequest(strResourceName, callBackFun, customParam));
            }
            else
            {
                // The struct is copied here, so the combined delegate must be written back or the
                // added callback is lost.
                ResourceLoadRequest request = m_ResReqest[strResourceName];

                if (!request.wwwObject.isDone)
                {
                    request.callbackFun += callBackFun;
                    request.customParams.Add(customParam);
                    m_ResReqest[strResourceName] = request;
                }
                else
                {
                    callBackFun(request.wwwObject, request.m_strResUrl, customParam);
                }
            }
        }

        public void Update(float dt)
        {
            if (m_ResReqest.Count <= 0)
            {
                return;
            }

            foreach (KeyValuePair<string, ResourceLoadRequest> a in m_ResReqest)
            {
                ResourceLoadRequest rsReq = a.Value;

                if (!rsReq.bHasDeal && rsReq.wwwObject.isDone)
                {
                    // Each delegate gets the parameter at its own index, pairing every caller with
                    // what it passed.
                    for (int loop = 0; loop < rsReq.callbackFun.GetInvocationList().GetLength(0); loop++)
                    {
                        ((DownFinishDelegate)rsReq.callbackFun.GetInvocationList()[loop])(rsReq.wwwObject, rsReq.m_strResUrl, rsReq.customParams[loop]);
                    }

                    m_ResReqest.Remove(a.Key);
                    rsReq.bHasDeal = true;
                    // Leaving right after Remove avoids resuming enumeration over a changed
                    // dictionary, which throws.
                    break;
                }
            }
        }
        private Dictionary<string, ResourceLoadRequest> m_ResReqest = new Dictionary<string, ResourceLoadRequest>(); // 异步加载请求
    }
}
