using System;
using System.IO;
using System.IO.Compression;

/// <summary>
/// Packs voice samples for sending: the samples' bytes, deflated. Decompress gives back exactly the
/// samples that were packed.
/// </summary>
public class ByeCompress
{
	public static byte[] Compress(float[] samples)
	{
		byte[] raw = new byte[samples.Length * sizeof(float)];
		Buffer.BlockCopy(samples, 0, raw, 0, raw.Length);
		MemoryStream packed = new MemoryStream();
		using (DeflateStream deflate = new DeflateStream(packed, CompressionLevel.Optimal))
		{
			deflate.Write(raw, 0, raw.Length);
		}
		return packed.ToArray();
	}

	/// <summary>
	/// Unpacks the first length bytes of data.
	/// </summary>
	public static float[] Decompress(byte[] data, int length)
	{
		MemoryStream raw = new MemoryStream();
		using (DeflateStream inflate = new DeflateStream(new MemoryStream(data, 0, length), CompressionMode.Decompress))
		{
			inflate.CopyTo(raw);
		}
		float[] samples = new float[raw.Length / sizeof(float)];
		Buffer.BlockCopy(raw.GetBuffer(), 0, samples, 0, samples.Length * sizeof(float));
		return samples;
	}
}
