/*
 * Sends a timed heartbeat over the shared client link and measures the round trip when the
 * server's time-sync reply arrives. Run, driven from ClientGlobal.Update, calls SyncHeartbeat
 * every heartTime seconds while isHeartStar is set; DispatchMessage calls CalcPing on the reply,
 * which stores the ping and derives the hit-test early-frame count from it.
 */
using UnityEngine;
using Engine;
using Engine.Utility;

public class NetHelper 
{
    public static NetHelper Instance()
    {
        if(_inst == null )
        {
            _inst = new NetHelper();
        }
        return _inst;
    }

    public static short C_SYNC_TIME = 20007;
    public static short S_C_SYNCHRONIZED_TIME = 130;

    public void Run(float dt)
    {
        // With heartTime 8 and 0.3 s frames, the 27th frame reaches 8.1 and the timer resets to 0,
        // dropping the 0.1 overshoot. The timer keeps running while heartbeats are off and simply
        // sends nothing.
        m_fLastHeartTime += dt;
        if(m_fLastHeartTime >= heartTime)
        {
            if(m_isBeginHeartStar)
            {
                SyncHeartbeat();
            }
            m_fLastHeartTime = 0;
        }
    }

    public void SyncHeartbeat()
    {
        PackageOut msg = new PackageOut(NetHelper.C_SYNC_TIME);
        if (Client.ClientGlobal.Instance().netLink != null && Client.ClientGlobal.Instance().netLink.GetState() == SCOKET_CONNECT_STATE.CONNECT_STATE_CONNECTED)
        {
            Client.ClientGlobal.Instance().netLink.SendMsg(msg);
        }

        // The send time and flag are set even when the link is not connected and nothing was sent.
        m_lLastSendTime = TimeHelper.getCurrTimeClient();

        isCampulateHeartTime = true;
    }

    public void CalcPing()
    {
        if (!isCampulateHeartTime)
        {
            return;
        }

        // earlyFrame is the round trip in frames, doubled; the 0.001 factor treats the difference
        // as milliseconds, so 50 ms at a frame rate of 30 gives 0.05 × 30 × 2 = 3.
        m_nPing = TimeHelper.getCurrTimeClient() - m_lLastSendTime;

        //根据ping值来设置时间
        SkillSystem.HitTestSystem.earlyFrame = Mathf.CeilToInt(m_nPing *0.001f * GlobalData.frameRate * 2);

        GlobalData.Ping = m_nPing;



        // Cleared so that only the first reply after each heartbeat is measured.
        isCampulateHeartTime = false;
    }
    /// <summary>
    /// 当前网络的信号强度
    /// 200=+++
    /// 400=++
    /// 700=+
    /// </summary>
    public int getWIFIState
    {
        get
        {
            //如果没连接服务器 就放回一个当前网络较差的信息
            if(!Client.ClientGlobal.Instance().netLink.IsConnected())
            {
                return 100;
            }
            //200以下
            if(Ping <= 200)
            {
                // Before any ping is measured, Ping is -1 and falls in this band, returning 1.
                return 1;
            }
            else if(200 < Ping && Ping <= 400)
            {
                return 3;
            }
            else if (400 < Ping && Ping <= 700)
            {
                return 4;
            }
            else
            {
                return 5;
            }
        }
    }

    public long Ping { get { return m_nPing; } }

    public bool isHeartStar
    {
        get { return m_isBeginHeartStar; }
        set { m_isBeginHeartStar = value; }
    }

    private long m_lLastSendTime = -1;      //上一次ping的时间
    private long m_nPing = -1;
    private float m_fLastHeartTime = 0;
    private bool m_isBeginHeartStar = false;
    private bool isCampulateHeartTime = false;
    /// <summary>
    /// 8秒发送一次服务器
    /// </summary>
    public float heartTime = 8.0f; 

    private static NetHelper _inst = null;
}
