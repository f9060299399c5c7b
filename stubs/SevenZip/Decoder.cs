// A stand-in for the LZMA SDK's decoder over SharpCompress: CfgData unpacks its tables with it.
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA
{
	public class Decoder : ISetDecoderProperties
	{
		private byte[] properties;

		/// <summary>Takes the 5 property bytes (lc/lp/pb byte, then the dictionary size) that head a raw LZMA stream.</summary>
		public void SetDecoderProperties(byte[] properties)
		{
			if (properties == null || properties.Length < 5)
				throw new ArgumentException("LZMA properties need 5 bytes");
			this.properties = (byte[])properties.Clone();
		}

		/// <summary>Unpacks outSize bytes (-1: up to the end marker) of raw LZMA data from inStream into outStream.</summary>
		public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
		{
			if (properties == null)
				throw new InvalidOperationException("SetDecoderProperties was not called");
			long inStart = inStream.CanSeek ? inStream.Position : 0;
			long written = 0;
			using (LzmaStream lzma = LzmaStream.Create(properties, inStream, inSize, outSize, true))
			{
				byte[] buffer = new byte[1 << 16];
				int read;
				while ((read = lzma.Read(buffer, 0, buffer.Length)) > 0)
				{
					outStream.Write(buffer, 0, read);
					written += read;
				}
			}
			if (outSize >= 0 && written != outSize)
				throw new InvalidDataException("LZMA data ended after " + written + " of " + outSize + " bytes");
			if (progress != null)
				progress.SetProgress(inStream.CanSeek ? inStream.Position - inStart : inSize, written);
		}
	}
}
