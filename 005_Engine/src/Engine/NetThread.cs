/*
 * Base for network threads: keeps the NetworkStream given at construction and exposes it read-only
 * to subclasses.
 */
using System.Net.Sockets;
using Engine.Utility;

namespace Engine
{
	//网络线程的抽象类
	internal abstract class NetThread:BasicThread
	{
		private NetworkStream m_netStream;

		public NetThread(NetworkStream stream)
		{
			m_netStream = stream;
		}

		protected NetworkStream NetStream
		{
			get { return m_netStream; }
		}
	}
}
