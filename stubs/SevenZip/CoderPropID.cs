// A stand-in for the LZMA SDK's CoderPropID: 009's ICoder.cs names the type in ISetCoderProperties; no member of it is used.
namespace SevenZip
{
	public enum CoderPropID
	{
	}
}
