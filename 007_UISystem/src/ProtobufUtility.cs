using System;
using System.IO;

/// <summary>
/// The protobuf bodies of the packets, through part 002's precompiled serializer.
/// </summary>
public class ProtobufUtility
{
	static com.Zaltatix.ProtobufSerializer s_Serializer = new com.Zaltatix.ProtobufSerializer();

	public static byte[] GetByteFromProtoBuf(object msg)
	{
		using (MemoryStream ms = new MemoryStream())
		{
			s_Serializer.Serialize(ms, msg);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// Throws when the bytes are no message of that type.
	/// </summary>
	public static object GetProtoBufFromByte(byte[] buff, Type msgType)
	{
		using (MemoryStream ms = new MemoryStream(buff))
		{
			return s_Serializer.Deserialize(ms, null, msgType);
		}
	}
}
