using System;
using System.Threading;
using Engine.Utility;

namespace Engine
{
    /// <summary>
    /// A background thread that runs Main until Main returns. Main polls IsTerminateFlagSet to
    /// stop; _isExit turns true once the thread has ended. Running threads are known to
    /// DaemonManager, which stops them when the engine is released.
    /// </summary>
    public abstract class BasicThread : IDisposable
    {
        protected volatile bool _isExit = false;
        volatile bool m_bTerminate = false;
        Thread m_Thread = null;

        public BasicThread()
        {
        }

        protected virtual void Main()
        {
        }

        public bool IsTerminateFlagSet()
        {
            return m_bTerminate;
        }

        public void SetTerminateFlag()
        {
            m_bTerminate = true;
        }

        public bool IsAlive
        {
            get { return m_Thread != null && m_Thread.IsAlive; }
        }

        public void WaitTermination()
        {
            if (m_Thread != null && m_Thread != Thread.CurrentThread)
                m_Thread.Join();
        }

        /// <summary>
        /// Starts the thread; a thread already running is left as it is.
        /// </summary>
        public void Run()
        {
            if (IsAlive)
                return;
            m_bTerminate = false;
            _isExit = false;
            m_Thread = new Thread(ThreadMain);
            m_Thread.IsBackground = true;
            m_Thread.Start();
            DaemonManager.Instance().Add(this);
        }

        /// <summary>
        /// Asks the thread to stop and waits for it.
        /// </summary>
        public virtual void Dispose()
        {
            SetTerminateFlag();
            WaitTermination();
        }

        void ThreadMain()
        {
            try
            {
                Main();
            }
            catch (Exception e)
            {
                DeBugLogger.LogError("{0} stopped: {1}", GetType().Name, e.Message);
            }
            finally
            {
                _isExit = true;
            }
        }
    }
}
