using System;
using System.Collections.Generic;
using Engine;
using Engine.Utility;

/// <summary>
/// Hands each received packet to the listeners of its message id. A listener names the message
/// type of the body when it is added and gets the body decoded as that type (a null type: the
/// message is null, for header-only packets), with the packet itself.
/// </summary>
public class ProtoUtil
{
    public delegate void callback(object msg, PackageIn pkg);

    class Listener
    {
        public Type msgType;
        public callback cb;
    }

    Dictionary<short, List<Listener>> m_dicListener = new Dictionary<short, List<Listener>>();

    /// <summary>
    /// The same callback is added once per id.
    /// </summary>
    public void addListener(short code, Type msgType, callback cb)
    {
        if (cb == null)
            return;
        List<Listener> lst;
        if (!m_dicListener.TryGetValue(code, out lst))
        {
            lst = new List<Listener>();
            m_dicListener[code] = lst;
        }
        if (lst.Exists(l => l.cb == cb))
            return;
        Listener listener = new Listener();
        listener.msgType = msgType;
        listener.cb = cb;
        lst.Add(listener);
    }

    public void removeListener(short code, callback cb)
    {
        List<Listener> lst;
        if (m_dicListener.TryGetValue(code, out lst))
            lst.RemoveAll(l => l.cb == cb);
    }

    /// <summary>
    /// Listeners added or removed by a listener take effect from the next packet. A body that does
    /// not decode as a listener's type is logged and that listener is skipped.
    /// </summary>
    public void dispatchEvent(PackageIn pkg)
    {
        List<Listener> lst;
        if (pkg == null || !m_dicListener.TryGetValue(pkg.code, out lst))
            return;
        Listener[] arr = lst.ToArray();
        byte[] body = pkg.readBody();
        for (int i = 0; i < arr.Length; ++i)
        {
            object msg = null;
            if (arr[i].msgType != null)
            {
                try
                {
                    msg = ProtobufUtility.GetProtoBufFromByte(body, arr[i].msgType);
                }
                catch (Exception e)
                {
                    DeBugLogger.LogError("message {0} is no {1}: {2}", pkg.code, arr[i].msgType.Name, e.Message);
                    continue;
                }
            }
            arr[i].cb(msg, pkg);
        }
    }
}
