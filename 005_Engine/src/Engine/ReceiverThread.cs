using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Engine
{
	/// <summary>
	/// Reads a TCP link's stream on its own thread and cuts it into packets by the header's length
	/// field; each whole packet, and the end of the stream, is posted to the link. It looks at its
	/// terminate flag at least every 50 ms.
	/// </summary>
	internal class ReceiverThread : NetThread
	{
		private const int MaxPacketSize = 524288; //最大包字节(500k)
		byte[] _readBuffer = new byte[1048576];
		int _writeOffset = 0;
		NetLink _link;
		int _serial;

		public ReceiverThread (NetworkStream stream, NetLink link, int serial) : base (stream)
		{
			_link = link;
			_serial = serial;
		}

		protected override void Main ()
		{
			try {
				while (!IsTerminateFlagSet ()) {
					if (!NetStream.Socket.Poll (50000, SelectMode.SelectRead))
						continue;
					int n = NetStream.Read (_readBuffer, _writeOffset, _readBuffer.Length - _writeOffset);
					if (n <= 0) {
						_link.Post (_serial, NetCmdType.NetCmd_Close, null);
						return;
					}
					_writeOffset += n;
					readPackage ();
				}
			} catch (Exception) {
				// A closed link's socket throws here too; only an open one reports the error.
				if (!IsTerminateFlagSet ())
					_link.Post (_serial, NetCmdType.NetCmd_Error, null);
			}
		}

		/// <summary>
		/// Posts every whole packet in the buffer and moves a trailing part packet to the front. A
		/// bad flag or length means the stream is lost: it throws.
		/// </summary>
		void readPackage ()
		{
			int readOffset = 0;
			while (_writeOffset - readOffset >= PackageIn.HEADER_SIZE) {
				short startFlag = IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (_readBuffer, readOffset));
				int packLen = IPAddress.NetworkToHostOrder (BitConverter.ToInt32 (_readBuffer, readOffset + 2));
				if (startFlag != 0x71ab || packLen < PackageIn.HEADER_SIZE || packLen > MaxPacketSize)
					throw new IOException ("bad packet header");
				if (_writeOffset - readOffset < packLen)
					break;
				byte[] cmdBytes = new byte[packLen];
				Array.Copy (_readBuffer, readOffset, cmdBytes, 0, packLen);
				_link.Post (_serial, NetCmdType.NetCmd_Recv, new PackageIn (cmdBytes));
				readOffset += packLen;
			}
			Array.Copy (_readBuffer, readOffset, _readBuffer, 0, _writeOffset - readOffset);
			_writeOffset -= readOffset;
		}
	}
}
