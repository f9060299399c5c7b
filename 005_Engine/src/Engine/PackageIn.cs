/*
 * Wraps one received packet as a stream and parses its fixed header on construction; the body is
 * read separately with readBody.
 */
using System;
using System.IO;
using System.Net;


namespace Engine
{
	public class PackageIn : MemoryStream
	{
		/// <summary>
		/// Highest sequence number accepted so far; ReceiverUdpThread drops any packet whose
		/// checksum field is not above it.
		/// </summary>
		public static int UdpIdx = 0;
		/// <summary>
		/// 2-byte flag + 4 length + 2 checksum + 2 code + 8 client id + 1 error code = 19.
		/// </summary>
		public static uint HEADER_SIZE = 19; //数据包头长度
		BinaryReader _reader;
		int _len; //长度(包括包头)
		int _checksum;
		long _clientId;
		short _code;
		byte _errorcode;
		byte[] _buff;

		public PackageIn (byte[] buff) : base (buff)
		{
			_buff = buff;
			_reader = new BinaryReader (this);
			_reader.BaseStream.Position = 0;
			readHeader ();
		}

		public void readHeader ()
		{
			Int16 startFlag = _reader.ReadInt16 (); //flag
			//网络字节序 转换成 主机字节序
			_len = IPAddress.NetworkToHostOrder (_reader.ReadInt32 ());
			_checksum = IPAddress.NetworkToHostOrder (_reader.ReadInt16 ());
			_code = IPAddress.NetworkToHostOrder (_reader.ReadInt16 ());
			_clientId = IPAddress.NetworkToHostOrder (_reader.ReadInt64 ());
			_errorcode = _reader.ReadByte ();
		}

		public byte errorcode {
			get {
				return _errorcode;
			}
		}

		public int checkSum {
			get { return _checksum; }
		}

		public short code {
			get { return _code; }
		}

		public string codeString ()
		{
			return "0x" + Convert.ToString (_code, 16);
		}

		public long clientId {
			get { return _clientId; }
		}

		public int Len {
			get {
				return _len;
			}
		}

		/// <summary>
		/// Returns everything after the header up to the end of the byte array, e.g. 30 - 19 = 11
		/// bytes for a 30-byte packet.
		/// </summary>
		public byte[] readBody ()
		{
			_reader.BaseStream.Position = HEADER_SIZE;
			return _reader.ReadBytes (_buff.Length - (int)HEADER_SIZE);
		}
	}
}
