using System.Collections.Generic;
using UnityEngine;

namespace Engine.Utility
{
    /// <summary>
    /// Calls ITimer.OnTimer on the game clock. A timer is known by its handler and id, so one
    /// handler can run several; it fires every interval, at most once per check, until killed.
    /// Create starts the axis and Close stops and clears it.
    /// </summary>
    public class TimerAxis
    {
        class Timer
        {
            public uint uTimerID;
            public ITimer handler;
            public float fInterval;
            public float fNextTime;
        }

        static TimerAxis s_Inst = null;
        List<Timer> m_lstTimer = new List<Timer>();
        bool m_bRunning = false;

        public static TimerAxis Instance()
        {
            if (null == s_Inst)
            {
                s_Inst = new TimerAxis();
            }
            return s_Inst;
        }

        public void Create()
        {
            m_lstTimer.Clear();
            m_bRunning = true;
        }

        public void Close()
        {
            m_lstTimer.Clear();
            m_bRunning = false;
        }

        /// <summary>
        /// Sets (or resets) timer uTimerID of handler to fire every uInterval milliseconds, first
        /// one interval from now.
        /// </summary>
        public void SetTimer(uint uTimerID, uint uInterval, ITimer handler)
        {
            if (handler == null)
                return;
            KillTimer(uTimerID, handler);
            Timer timer = new Timer();
            timer.uTimerID = uTimerID;
            timer.handler = handler;
            timer.fInterval = uInterval / 1000f;
            timer.fNextTime = Time.time + timer.fInterval;
            m_lstTimer.Add(timer);
        }

        public void KillTimer(uint uTimerID, ITimer handler)
        {
            m_lstTimer.RemoveAll(t => t.uTimerID == uTimerID && t.handler == handler);
        }

        /// <summary>
        /// Fires the timers that are due; a handler may set or kill timers while it runs.
        /// </summary>
        public void CheckTimer()
        {
            if (!m_bRunning)
                return;
            float fNow = Time.time;
            List<Timer> lstDue = m_lstTimer.FindAll(t => t.fNextTime <= fNow);
            for (int i = 0; i < lstDue.Count; ++i)
            {
                Timer timer = lstDue[i];
                if (!m_lstTimer.Contains(timer))
                    continue;
                timer.fNextTime += timer.fInterval;
                if (timer.fNextTime <= fNow)
                    timer.fNextTime = fNow + timer.fInterval;
                timer.handler.OnTimer(timer.uTimerID);
            }
        }
    }
}
