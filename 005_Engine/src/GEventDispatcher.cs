using System.Collections.Generic;

/// <summary>
/// Calls the listeners of an event type in the order they were added. A listener added with an
/// object gets it in the event's param, in place of the param the event came with. Listeners added or removed during a dispatch take effect
/// from the next dispatch.
/// </summary>
public class GEventDispatcher
{
    public delegate void callback(GEvent e);

    class Listener
    {
        public callback cb;
        public object obj;
    }

    Dictionary<string, List<Listener>> m_dicListener = new Dictionary<string, List<Listener>>();

    /// <summary>
    /// The same callback is added once per type.
    /// </summary>
    public void addEventListener(string type, callback cb, object obj = null)
    {
        if (type == null || cb == null)
            return;
        List<Listener> lst;
        if (!m_dicListener.TryGetValue(type, out lst))
        {
            lst = new List<Listener>();
            m_dicListener[type] = lst;
        }
        if (lst.Exists(l => l.cb == cb))
            return;
        Listener listener = new Listener();
        listener.cb = cb;
        listener.obj = obj;
        lst.Add(listener);
    }

    public void removeEventListener(string type, callback cb)
    {
        List<Listener> lst;
        if (type == null || !m_dicListener.TryGetValue(type, out lst))
            return;
        lst.RemoveAll(l => l.cb == cb);
        if (lst.Count == 0)
            m_dicListener.Remove(type);
    }

    public void removeEventListenerByType(string type)
    {
        if (type != null)
            m_dicListener.Remove(type);
    }

    public void dispatchEvent(GEvent e)
    {
        List<Listener> lst;
        if (e == null || e.type == null || !m_dicListener.TryGetValue(e.type, out lst))
            return;
        e.eventTarget = this;
        object param = e.param;
        Listener[] arr = lst.ToArray();
        for (int i = 0; i < arr.Length; ++i)
        {
            e.param = arr[i].obj ?? param;
            arr[i].cb(e);
        }
    }

    public void dispatchEventWith(string type, object data = null)
    {
        dispatchEvent(new GEvent(type, data));
    }

    public void ClearAllEvent()
    {
        m_dicListener.Clear();
    }

    public virtual void Dispose()
    {
        ClearAllEvent();
    }
}
