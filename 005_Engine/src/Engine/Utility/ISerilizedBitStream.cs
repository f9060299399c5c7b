/*
 * Lets an object load itself from and save itself to binary streams.
 */
using System.IO;

namespace Engine.Utility {
	public interface ISerilizedBitStream{
		void readStream( ref BinaryReader bitStream );	// 读取流
		void writeStram( ref BinaryWriter bitStream );	// 写入流
	}
}
