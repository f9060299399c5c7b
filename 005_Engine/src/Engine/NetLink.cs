/*
 * Each connection has a serial number. The connect task, the receiver and failed sends post
 * commands tagged with it to a locked list. Update drains that list on the main thread and skips
 * any command whose serial is not the current one. Drop is the shared teardown: it raises the
 * serial, stops the receiver, closes the socket and sets the state, so every close, error or
 * reconnect makes the events still pending stale. A link reaches CONNECTED only when Update
 * handles the connect result.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading.Tasks;
using Engine.Utility;

namespace Engine
{
    /// <summary>
    /// The TCP link to the game server. Connecting and receiving run on other threads and post
    /// what happens; Update, called by NetWork.CheckNetLink each frame, turns that into the state
    /// and the sink's calls on the main thread. What a closed connection still posts is dropped.
    /// </summary>
    internal class NetLink : INetLink
    {
        /// <summary>
        /// A connect with no answer in this time ends in ERROR_TIMEOUT.
        /// </summary>
        public static int ConnectTimeout = 5000;

        /// <summary>
        /// One posted event: the serial of its connection, its kind, and its payload, which is a
        /// NetWorkError for connect errors and a PackageIn for received packets.
        /// </summary>
        struct NetCmd
        {
            public int serial;
            public NetCmdType type;
            public object data;
        }

        INetLinkSink m_Sink;
        string m_strName;
        TcpClient m_Client = null;
        ReceiverThread m_Receiver = null;
        SCOKET_CONNECT_STATE m_eState = SCOKET_CONNECT_STATE.UNCONNECTED;
        int m_nSerial = 0;                  // one for each connection; events carry theirs
        /// <summary>
        /// Set at the first success, so only later successes also raise OnReConnected.
        /// </summary>
        bool m_bConnectedBefore = false;
        /// <summary>
        /// Shared by the posting threads and Update, and touched only under its own lock.
        /// </summary>
        List<NetCmd> m_lstCmd = new List<NetCmd>();

        public NetLink(INetLinkSink sink, string strName)
        {
            m_Sink = sink;
            m_strName = strName != null ? strName : "NetLink";
        }

        public void Connect(string ip, int port)
        {
            // Close raises the serial, so whatever the old connection still posts is skipped; the
            // state is then reset to UNCONNECTED instead of CONNECTE_STOP.
            Close();
            m_eState = SCOKET_CONNECT_STATE.UNCONNECTED;
            TcpClient client = new TcpClient();
            // The serial is taken after Close has raised it. For example, if it is 3 here and a
            // Close runs before the task ends, it becomes 4, and Update skips the task's result.
            int serial = m_nSerial;
            m_Client = client;
            Task.Run(() =>
            {
                NetWorkError e = NetWorkError.Succ;
                try
                {
                    // Wait returns false when the connect does not finish within ConnectTimeout
                    // ms; connect failures come wrapped, hence GetBaseException in the log.
                    if (!client.ConnectAsync(ip, port).Wait(ConnectTimeout))
                        e = NetWorkError.ERROR_TIMEOUT;
                }
                catch (Exception ex)
                {
                    DeBugLogger.LogTrace("{0} connect {1}:{2} failed: {3}", m_strName, ip, port, ex.GetBaseException().Message);
                    e = NetWorkError.NetExcepiton;
                }
                Post(serial, e == NetWorkError.Succ ? NetCmdType.NetCmd_ConnectSuccess : NetCmdType.NetCmd_ConnectError, e);
            });
        }

        public void SendMsg(PackageOut pkg)
        {
            // A connect still in progress is not CONNECTED yet, so packets sent then are dropped
            // as well.
            if (!IsConnected())
            {
                DeBugLogger.LogTrace("{0} not connected: a packet is dropped", m_strName);
                return;
            }
            pkg.pack();
            byte[] bBuff = pkg.GetBuffer();
            try
            {
                // The write runs on the caller's thread; a failure is only posted, and the next
                // Update tears the link down.
                m_Client.GetStream().Write(bBuff, 0, bBuff.Length);
            }
            catch (Exception)
            {
                Post(m_nSerial, NetCmdType.NetCmd_Error, null);
            }
        }

        public SCOKET_CONNECT_STATE GetState()
        {
            return m_eState;
        }

        public bool IsConnected()
        {
            return m_eState == SCOKET_CONNECT_STATE.CONNECTED;
        }

        public void Close()
        {
            Drop(SCOKET_CONNECT_STATE.CONNECTE_STOP);
        }

        /// <summary>
        /// From the connect and receive threads.
        /// </summary>
        internal void Post(int serial, NetCmdType type, object data)
        {
            NetCmd cmd = new NetCmd();
            cmd.serial = serial;
            cmd.type = type;
            cmd.data = data;
            lock (m_lstCmd)
            {
                m_lstCmd.Add(cmd);
            }
        }

        /// <summary>
        /// A sink call may close or reconnect the link; the events left of the old connection are
        /// then dropped.
        /// </summary>
        internal void Update()
        {
            NetCmd[] cmds;
            lock (m_lstCmd)
            {
                if (m_lstCmd.Count == 0)
                    return;
                // The list is copied and cleared inside the lock, so sink calls run without
                // holding it and events posted during them wait for the next frame.
                cmds = m_lstCmd.ToArray();
                m_lstCmd.Clear();
            }
            for (int i = 0; i < cmds.Length; ++i)
            {
                // m_nSerial is read again for each command because a sink call may have run Close
                // or Connect.
                if (cmds[i].serial != m_nSerial)
                    continue;
                switch (cmds[i].type)
                {
                    case NetCmdType.NetCmd_ConnectSuccess:
                        m_eState = SCOKET_CONNECT_STATE.CONNECTED;
                        // The receiver starts only once the main thread sees success, and gets the
                        // same serial so its events match.
                        m_Receiver = new ReceiverThread(m_Client.GetStream(), this, m_nSerial);
                        m_Receiver.Run();
                        if (m_bConnectedBefore && m_Sink != null)
                            m_Sink.OnReConnected();
                        m_bConnectedBefore = true;
                        if (m_Sink != null)
                            m_Sink.OnConnectError(NetWorkError.Succ);
                        break;
                    case NetCmdType.NetCmd_ConnectError:
                        // A failed connect leaves the state UNCONNECTED, unlike a drop after
                        // connecting.
                        Drop(SCOKET_CONNECT_STATE.UNCONNECTED);
                        if (m_Sink != null)
                            m_Sink.OnConnectError((NetWorkError)cmds[i].data);
                        break;
                    case NetCmdType.NetCmd_Recv:
                        if (m_Sink != null)
                            m_Sink.OnReceive((PackageIn)cmds[i].data);
                        break;
                    case NetCmdType.NetCmd_Close:
                        Drop(SCOKET_CONNECT_STATE.CONNECTE_STOP);
                        if (m_Sink != null)
                            m_Sink.OnConnectClose();
                        break;
                    case NetCmdType.NetCmd_Error:
                        // A receive or send error ends in CONNECTE_STOP and reaches the sink as
                        // NetWorkError_UNConnect.
                        Drop(SCOKET_CONNECT_STATE.CONNECTE_STOP);
                        if (m_Sink != null)
                            m_Sink.OnConnectError(NetWorkError.NetWorkError_UNConnect);
                        break;
                }
            }
        }

        /// <summary>
        /// The serial is raised first, so anything posted after this point is stale; the receiver
        /// is flagged to stop before the client closes, and waited for afterwards.
        /// </summary>
        void Drop(SCOKET_CONNECT_STATE eState)
        {
            ++m_nSerial;
            if (m_Receiver != null)
            {
                m_Receiver.SetTerminateFlag();
            }
            if (m_Client != null)
            {
                m_Client.Close();
                m_Client = null;
            }
            if (m_Receiver != null)
            {
                m_Receiver.WaitTermination();
                m_Receiver = null;
            }
            // The state is set last, to what the caller chose: UNCONNECTED after a failed connect,
            // CONNECTE_STOP otherwise.
            m_eState = eState;
        }
    }
}
