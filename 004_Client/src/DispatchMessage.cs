/*
 * Turns network link callbacks into events: connection results become NetEvent dispatches on this
 * component, and packets with a zero error code go to ProtoUtil, which routes them by protocol
 * code.
 */
using UnityEngine;
using Engine;
using Engine.Utility;

public class DispatchMessage: GEventDispatcherMono, INetLinkSink
{
    #region GameNetServer Msg Process
    public void OnConnectError(NetWorkError e)
    {
        // Only Succ counts as connected; NetExcepiton gets its own error event and any other code
        // is reported as not connected.
        if (e == NetWorkError.Succ)
        {
            this.dispatchEvent(new NetEvent(NetEvent.CONNECTED, null), null);
        }
        else if (e == NetWorkError.NetExcepiton)
        {
            this.dispatchEventWith(NetEvent.NET_EVENT_CLIENT_CONNECT_ERR);
            DeBugLogger.LogTrace("连接错误");
        }
        else
        {
            this.dispatchEvent(new NetEvent(NetEvent.NO_CONNECTED, null), null);
            DeBugLogger.LogTrace("没有连接");
        }
    }
    /// <summary>
    /// 连接已经关闭
    /// </summary>
    public void OnConnectClose()
    {
        DeBugLogger.LogTrace("断开连接");
    }
    /// <summary>
    /// 重新连接
    /// </summary>
    public void OnReConnected()
    {
        DeBugLogger.LogTrace("重新连接");
    }
    public void OnReceive(PackageIn msg)
    {
        //先接受服务器的同步命令
        if (msg.code == NetHelper.S_C_SYNCHRONIZED_TIME)
        {
            // The ping is measured before the error code check, so a time-sync reply updates it
            // even when it carries an error.
            NetHelper.Instance().CalcPing();
        }
        
        if (msg.errorcode == 0)
        {
            //根据协议号分发消息
            SingletonT<ProtoUtil>.Instance.dispatchEvent(msg);
        }
    }
    #endregion
}
