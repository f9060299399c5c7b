using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Engine
{
    /// <summary>
    /// The engine's network: it makes the client's links and checks them once a frame, before
    /// anything else runs, so that what the links received and what happened to them reaches
    /// their sinks on the main thread. Packets from the UDP link go to the sink of the latest TCP
    /// link (the client has one, its message dispatcher).
    /// </summary>
    public class NetWork
    {
        static NetWork s_Inst = null;

        /// <summary>
        /// A request to SendWithHttps with no answer in this time fails.
        /// </summary>
        public static int HttpsTimeout = 10000;

        List<NetLink> m_lstLink = new List<NetLink>();
        INetLinkSink m_UdpSink = null;

        public static NetWork Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new NetWork();
            }
            return s_Inst;
        }

        /// <summary>
        /// A new, unconnected link; strName names it in the log (null: "NetLink").
        /// </summary>
        public INetLink CreateNetLink(INetLinkSink sink, string strName)
        {
            NetLink link = new NetLink(sink, strName);
            m_lstLink.Add(link);
            m_UdpSink = sink;
            return link;
        }

        public NetUdp CreateNetUdp()
        {
            return new NetUdp();
        }

        public void CheckNetLink()
        {
            NetLink[] links = m_lstLink.ToArray();
            for (int i = 0; i < links.Length; ++i)
            {
                links[i].Update();
            }
            PackageIn pkg;
            while ((pkg = NetManager.Instance().PopRecv()) != null)
            {
                if (m_UdpSink != null)
                    m_UdpSink.OnReceive(pkg);
            }
        }

        /// <summary>
        /// Posts body (form-encoded) to url; the callback runs on the main thread with Succ and the
        /// reply's text, or with ERROR_TIMEOUT and an empty text when the server cannot be reached,
        /// does not answer in time or answers with an error status.
        /// </summary>
        public void SendWithHttps(string url, string body, SendHttpsCallback callback, object extrans = null)
        {
            Task.Run(async () =>
            {
                NetWorkError e = NetWorkError.Succ;
                string text = string.Empty;
                try
                {
                    using (CancellationTokenSource cts = new CancellationTokenSource(HttpsTimeout))
                    using (StringContent content = new StringContent(body != null ? body : "", Encoding.UTF8, "application/x-www-form-urlencoded"))
                    using (HttpResponseMessage res = await HttpClient.Client.PostAsync(url, content, cts.Token))
                    {
                        res.EnsureSuccessStatusCode();
                        text = await res.Content.ReadAsStringAsync(cts.Token);
                    }
                }
                catch (Exception ex)
                {
                    Utility.DeBugLogger.LogTrace("SendWithHttps {0} failed: {1}", url, ex.GetBaseException().Message);
                    e = NetWorkError.ERROR_TIMEOUT;
                    text = string.Empty;
                }
                if (callback != null)
                    ThreadHelper.RunOnMainTread(() => callback(e, text, extrans));
            });
        }
    }
}
