using System.Collections.Generic;

namespace Engine
{
    /// <summary>
    /// Hands packets received on the UDP thread to the main thread: PushRecv queues them, and
    /// NetWork.CheckNetLink takes them with PopRecv once a frame.
    /// </summary>
    public class NetManager
    {
        static NetManager s_Inst = null;
        Queue<PackageIn> m_RecvQueue = new Queue<PackageIn>();

        public static NetManager Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new NetManager();
            }
            return s_Inst;
        }

        public void PushRecv(PackageIn pkg)
        {
            lock (m_RecvQueue)
            {
                m_RecvQueue.Enqueue(pkg);
            }
        }

        /// <summary>
        /// The oldest queued packet, or null.
        /// </summary>
        public PackageIn PopRecv()
        {
            lock (m_RecvQueue)
            {
                return m_RecvQueue.Count > 0 ? m_RecvQueue.Dequeue() : null;
            }
        }
    }
}
