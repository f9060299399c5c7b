/*
 * Receives datagrams from the server on a background thread and appends them to a 1 MiB buffer. It
 * splits that buffer into packets framed by a 0x71ab start flag and a length. Each complete packet
 * becomes a PackageIn and goes to NetManager only if its sequence number is newer than the last
 * one accepted. Leftover unparsed bytes move to the buffer start after each pass.
 */
using System;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using Engine.Utility;



namespace Engine
{
	///	@brief	网络消息接收线程类
	internal class ReceiverUdpThread : BasicThread
	{
		/// <summary>
		/// While scanning, frame lengths above this or below the header size count as no match.
		/// </summary>
		private const uint MaxPacketSize = 524288; //最大包字节UDP(500k)
		protected byte[] _readBuffer;//存储从Socket池接收到的数据（每次接收的数据会+在后面）
		protected int _readOffset; //读数据偏移量
		protected int _writeOffset;//写数据偏移量
        private UdpClient _udpClient;
        System.Net.IPEndPoint _serverIPE;

		public ReceiverUdpThread (UdpClient udpClient,System.Net.IPEndPoint serverIPE ) 
		{
			_readBuffer = new byte[1048576];
		    _writeOffset = 0;
			_readOffset = 0;
			_udpClient = udpClient;
            _serverIPE = serverIPE;
		}

		/// <summary>
		/// Parsing starts only once at least a header's worth of bytes is buffered.
		/// </summary>
		protected override void Main()
		{
			while(!IsTerminateFlagSet() )
			{
				if(_isExit)
				{
					DeBugLogger.LogError("NetThread Exit in Main ReceiverUdpThread");
					return;
				}
				ReadFromStream();
				if (_writeOffset > 1) {
					if (_writeOffset < PackageIn.HEADER_SIZE) {
					} else {
						readPackage ();
					}
				}
			}
		}


        /// <summary>
        /// Reused by each Receive call, which fills in the sender's address.
        /// </summary>
        System.Net.IPEndPoint remoteIPE = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0);

		protected void ReadFromStream()
		{
            // Polling Available avoids blocking in Receive, so the terminate flag is rechecked;
            // with nothing waiting, the thread sleeps 32 ms.
            int len = _udpClient.Available;
			if(len >0)
			{
				byte[] buffer = _udpClient.Receive(ref remoteIPE);
                // Datagrams from any other address are dropped.
                if (remoteIPE.Address.Equals (_serverIPE.Address)) {
                    // A datagram that does not fit in the free space discards all buffered bytes
                    // before it is stored.
                    if (buffer.Length > _readBuffer.Length - _writeOffset) {
                        _writeOffset = 0;
                        _readOffset = 0;
                    }
                    if (buffer.Length <= _readBuffer.Length - _writeOffset) {
                        Array.Copy (buffer, 0, _readBuffer, _writeOffset, buffer.Length);
                        _writeOffset += buffer.Length;
                    }
                }
			}
			else
			{
				Thread.Sleep(32);
			}
		}
			

        protected virtual void readPackage()
        {
            int _nAvailBytes = _writeOffset - _readOffset;

            do
            {
                Int32 packLen = 0;
                while (true)
                {
                    // Testing a candidate header needs 6 bytes, the flag and the length; the scan
                    // advances one byte at a time until a match.
                    if (_readOffset + 6 > _writeOffset)
                    {
                        break;
                    }

                    Int16 startFlag = BitConverter.ToInt16(_readBuffer, _readOffset);
                    startFlag = IPAddress.NetworkToHostOrder(startFlag);

                    if (startFlag == 0x71ab)
                    {
                        packLen = BitConverter.ToInt32(_readBuffer, 2 + _readOffset);
                        packLen = IPAddress.NetworkToHostOrder(packLen);
                        if (packLen >= PackageIn.HEADER_SIZE && packLen <= MaxPacketSize)
                        {
                            break;
                        }
                        packLen = 0;
                    }

                    _readOffset++;
                }

                // When no valid header is found, the read offset returns to 0 and the buffered
                // bytes are kept.
                if (packLen == 0)
                {
                    _readOffset = 0;
                    return;
                }

                _nAvailBytes = _writeOffset - _readOffset;
                if (_nAvailBytes >= packLen && packLen != 0)
                {
                    byte[] cmdBytes = new byte[packLen];
                    Array.Copy(_readBuffer, _readOffset, cmdBytes, 0, packLen);
                    PackageIn pkg = new PackageIn(cmdBytes);
                    int curCheckSum = pkg.checkSum;
                    // Duplicates and older packets are skipped: if 5 was accepted last, a packet
                    // carrying 5 is dropped and one carrying 6 is pushed.
                    if (curCheckSum > PackageIn.UdpIdx)
                    {
                        PackageIn.UdpIdx = curCheckSum;
                        NetManager.Instance().PushRecv(pkg);
                    }
                    _readOffset += packLen;
                    _nAvailBytes = _writeOffset - _readOffset;
                }
                else
                {
                    break;
                }
            } while (_nAvailBytes >= PackageIn.HEADER_SIZE);

            // Example: 50 bytes are buffered and a 30-byte packet is consumed, then the next
            // header says 40. The 20 leftover bytes move to index 0 and the write offset becomes
            // 20.
            if (_nAvailBytes > 0)
            {
                for (int i = _readOffset, taget = 0; i < _readOffset + _nAvailBytes; ++i, ++taget)
                {
                    _readBuffer[taget] = _readBuffer[i];
                }
            }
            _readOffset = 0;
            _writeOffset = _nAvailBytes;
        }

	}
}
