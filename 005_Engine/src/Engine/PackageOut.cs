using System;
using System.IO;
using System.Net;

namespace Engine
{
	/// <summary>
	/// One packet to send, in the frame PackageIn reads: the 19-byte header in network byte order
	/// (flag 0x71ab, length of the whole packet, checksum, code, clientId, errorcode 0), then the
	/// body. pack builds the bytes once the body is written; GetBuffer gives them.
	/// </summary>
	public class PackageOut
	{
		/// <summary>
		/// The player's id, stamped into every packet's header once the login has set it.
		/// </summary>
		public static long clientId = 0;

		const short START_FLAG = 0x71ab;

		short _code;
		byte[] _body = new byte[0];
		byte[] _buff = null;

		/// <summary>
		/// toId and the two extends go nowhere: the 19-byte header has no place for them.
		/// </summary>
		public PackageOut (short code, long toId = 0, int extend1 = 0, int extend2 = 0)
		{
			_code = code;
		}

		public void writeBody (byte[] body)
		{
			_body = body != null ? body : new byte[0];
		}

		public void pack ()
		{
			_buff = new byte[PackageIn.HEADER_SIZE + _body.Length];
			BinaryWriter writer = new BinaryWriter (new MemoryStream (_buff));
			writer.Write (IPAddress.HostToNetworkOrder (START_FLAG));
			writer.Write (IPAddress.HostToNetworkOrder (_buff.Length));
			writer.Write ((short)0);
			writer.Write (IPAddress.HostToNetworkOrder (_code));
			writer.Write (IPAddress.HostToNetworkOrder (clientId));
			writer.Write ((byte)0);
			writer.Write (_body);
			writer.Seek (6, SeekOrigin.Begin);
			writer.Write (IPAddress.HostToNetworkOrder ((short)calculateCheckSum ()));
			writer.Flush ();
		}

		/// <summary>
		/// The packed bytes; null before pack.
		/// </summary>
		public byte[] GetBuffer ()
		{
			return _buff;
		}

		/// <summary>
		/// The sum of the bytes after the checksum field (code to the end of the body), masked with
		/// 0x7fff, as the server checks it.
		/// </summary>
		protected virtual int calculateCheckSum ()
		{
			int sum = 0;
			for (int i = 8; i < _buff.Length; ++i) {
				sum += _buff [i];
			}
			return sum & 0x7fff;
		}
	}
}
