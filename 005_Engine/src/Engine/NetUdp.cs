/*
 * Keeps a UDP link to one server. setIpPort resolves the address, connects a UdpClient and starts
 * a ReceiverUdpThread to read from it. SendMsg packs and sends outgoing packets. When no client
 * exists, SendMsg reconnects to the last address instead of sending. Disconnect closes the client,
 * signals the receiver to stop, and zeroes the static sequence counters shared with PackageOutUdp
 * and PackageIn, so a new link starts numbering from scratch.
 */
namespace Engine
{
	using System.Net;
	using System.Net.Sockets;
	using Engine.Utility;

	public class NetUdp 
	{
		private UdpClient _UdpClient;
		ReceiverUdpThread m_receiver;

        int curPort;
        string curIP="";
		float m_nLastTestTime = 0;

		System.Net.IPEndPoint ServerIPE = null;

        public NetUdp()
        {
        }

        public void setIpPort(string strServerIP, int port)
        {
            // An empty address leaves the current link untouched.
            if (strServerIP == "")
                return;

            // Closes any previous client and resets the sequence counters before the new link is
            // built.
            Disconnect();			

            IPAddress ipAddress;
            // A host name that is not an IP literal is resolved by DNS, and the first listed
            // address is used.
            if(!IPAddress.TryParse(strServerIP, out ipAddress))
            {
                ipAddress = Dns.GetHostEntry(strServerIP).AddressList[0];
            }
            ServerIPE = new IPEndPoint(ipAddress ,port);   

            // Remembered so SendMsg can rebuild the link later.
            curIP = strServerIP;
            curPort = port;

            try
            {
                _UdpClient = new UdpClient();
                // UDP Connect only fixes the default remote. If it fails, the error is logged, the
                // client is dropped and no receiver starts.
                _UdpClient.Connect (ServerIPE);

            }
            catch (SocketException)
            {
                DeBugLogger.LogError("_UdpClient链接失败");
                if (_UdpClient != null)
                {
                    _UdpClient.Close();
                    _UdpClient = null;
                }
                return;
            }
            StartReceiveThread();
        }

        public void Disconnect()
        {
            if (null != _UdpClient)
            {
                _UdpClient.Close();
                _UdpClient = null;
			}
			if(ServerIPE != null){
				ServerIPE = null;
			}
			ResetIdx ();
			SetTerminateFlag();

        }

		public void ResetIdx(){
			PackageOutUdp.UdpIdx=0;
			PackageIn.UdpIdx=0;
		}

        public void SendMsg(PackageOutUdp pkg)
        {
            if (IsConnected() && _UdpClient != null)
            {
                pkg.pack();
                byte[] bBuff = pkg.GetBuffer();
                _UdpClient.Send(bBuff, bBuff.Length);

			} else {
                // With no client, this packet is not sent; only a reconnect to the saved address
                // is tried, so the caller has to send again.
                if (curIP == "") return;
                setIpPort (curIP, curPort);
			}
        }

        public void Destroy()

        {
            Disconnect();
            if (m_receiver != null)
            {
                m_receiver.Dispose();
                m_receiver = null;
			}
		}

        /// <summary>
        /// Here connected only means a client object exists, because UDP gives no delivery check.
        /// </summary>
        public bool IsConnected()
        {
            if (null == _UdpClient)
            {
                return false;
            }
            else
            {
				return true;
            }
        }

		//如果线程正在运行，设置标志让线程退出
		protected void SetTerminateFlag()
		{
			if(m_receiver != null)
			{
				m_receiver.SetTerminateFlag();
			}
        }

		//等待线程的结束
		protected void WaitTermination()
		{
			if(m_receiver != null)
				m_receiver.WaitTermination();
		}

        /// <summary>
        /// The old receiver is disposed before a new one is bound to the current client and server
        /// endpoint.
        /// </summary>
        protected void StartReceiveThread()
        {
            if (m_receiver != null)
            {
                m_receiver.Dispose();
                m_receiver = null;
            }

            m_receiver = new ReceiverUdpThread(_UdpClient,ServerIPE);           
            m_receiver.Run();         

        }
	}

}
