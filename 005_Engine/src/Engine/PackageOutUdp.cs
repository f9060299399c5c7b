/*
 * Outgoing UDP packet whose checksum field carries a per-packet sequence number 1, 2, 3 from a
 * shared static counter.
 */
namespace Engine
{
	public class PackageOutUdp : PackageOut
	{
		public static int UdpIdx = 0;

		public PackageOutUdp (short code, long toId = 0, int extend1 = 0, int extend2 = 0)
		 : base (code, toId, extend1, extend2)
		{
		}

		protected override int calculateCheckSum ()
		{
			return UdpIdx = UdpIdx + 1;
		}

	
	}
}
