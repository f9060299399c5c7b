/*
 * Locking the list lets threads register from any thread while Run prunes the ones that have
 * ended. Release empties the register, sets every stop flag and only then joins each thread, so
 * the threads wind down together rather than one after another.
 */
using System.Collections.Generic;

namespace Engine
{
    /// <summary>
    /// Keeps the engine's background threads: each frame it forgets the ones that have ended,
    /// and on release it stops the rest and waits for them.
    /// </summary>
    public class DaemonManager
    {
        static DaemonManager s_Inst = null;
        List<BasicThread> m_lstThread = new List<BasicThread>();

        public static DaemonManager Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new DaemonManager();
            }
            return s_Inst;
        }

        public void Init()
        {
            lock (m_lstThread)
            {
                m_lstThread.Clear();
            }
        }

        public void Add(BasicThread thread)
        {
            lock (m_lstThread)
            {
                // A thread that is started again through BasicThread.Run is not listed twice.
                if (!m_lstThread.Contains(thread))
                    m_lstThread.Add(thread);
            }
        }

        public void Run()
        {
            lock (m_lstThread)
            {
                // IsAlive is also false for a thread whose start left no live thread, so such an
                // entry is dropped.
                m_lstThread.RemoveAll(t => !t.IsAlive);
            }
        }

        public void Release()
        {
            List<BasicThread> lstThread;
            lock (m_lstThread)
            {
                // Copying the list lets the joins run outside the lock, so another thread's Add
                // does not wait on them.
                lstThread = new List<BasicThread>(m_lstThread);
                m_lstThread.Clear();
            }
            for (int i = 0; i < lstThread.Count; ++i)
            {
                lstThread[i].SetTerminateFlag();
            }
            for (int i = 0; i < lstThread.Count; ++i)
            {
                lstThread[i].WaitTermination();
            }
        }
    }
}
