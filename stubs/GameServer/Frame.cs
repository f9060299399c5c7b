// Stand-in for the game server: the client's TCP frame. 19-byte header in network byte order:
// flag 0x71ab (2), length of the whole packet header included (4), checksum (2), code (2),
// clientId (8), errorcode (1); then the protobuf body. Checksum: the sum of the packet's bytes
// after the checksum field (code to the end of the body), masked with 0x7fff.
using System;
using System.Buffers.Binary;
using System.IO;

namespace GameServer
{
	public class Frame
	{
		public const int HeaderSize = 19;
		public const short Flag = 0x71ab;
		public const int MaxSize = 524288;
		public short Code;
		public long ClientId;
		public byte ErrorCode;
		public byte[] Body = new byte[0];
		public bool CheckSumOk = true;

		public static int CheckSum(byte[] packet)
		{
			int sum = 0;
			for (int i = 8; i < packet.Length; i++) sum += packet[i];
			return sum & 0x7fff;
		}

		public byte[] Pack()
		{
			var p = new byte[HeaderSize + Body.Length];
			BinaryPrimitives.WriteInt16BigEndian(p, Flag);
			BinaryPrimitives.WriteInt32BigEndian(p.AsSpan(2), p.Length);
			BinaryPrimitives.WriteInt16BigEndian(p.AsSpan(8), Code);
			BinaryPrimitives.WriteInt64BigEndian(p.AsSpan(10), ClientId);
			p[18] = ErrorCode;
			Body.CopyTo(p, HeaderSize);
			BinaryPrimitives.WriteInt16BigEndian(p.AsSpan(6), (short)CheckSum(p));
			return p;
		}

		// null at the end of the stream; throws on a bad flag or length.
		public static Frame Read(Stream s)
		{
			var head = new byte[HeaderSize];
			if (!Fill(s, head, 0, HeaderSize)) return null;
			int len = BinaryPrimitives.ReadInt32BigEndian(head.AsSpan(2));
			if (BinaryPrimitives.ReadInt16BigEndian(head) != Flag || len < HeaderSize || len > MaxSize) throw new IOException("bad frame header");
			var p = new byte[len];
			head.CopyTo(p, 0);
			if (!Fill(s, p, HeaderSize, len - HeaderSize)) return null;
			var f = new Frame { Code = BinaryPrimitives.ReadInt16BigEndian(p.AsSpan(8)), ClientId = BinaryPrimitives.ReadInt64BigEndian(p.AsSpan(10)), ErrorCode = p[18] };
			f.Body = p[HeaderSize..];
			f.CheckSumOk = BinaryPrimitives.ReadInt16BigEndian(p.AsSpan(6)) == CheckSum(p);
			return f;
		}

		static bool Fill(Stream s, byte[] buf, int at, int n)
		{
			while (n > 0)
			{
				int r = s.Read(buf, at, n);
				if (r <= 0) return false;
				at += r;
				n -= r;
			}
			return true;
		}
	}
}
