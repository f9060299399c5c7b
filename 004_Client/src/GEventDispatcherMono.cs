using UnityEngine;

/// <summary>
/// An event dispatcher that sits on a GameObject: GEventDispatcher's listeners, as a component.
/// </summary>
public class GEventDispatcherMono : MonoBehaviour
{
    GEventDispatcher m_Dispatcher = new GEventDispatcher();

    public void addEventListener(string type, GEventDispatcher.callback cb, object obj = null)
    {
        m_Dispatcher.addEventListener(type, cb, obj);
    }

    public void removeEventListener(string type, GEventDispatcher.callback cb)
    {
        m_Dispatcher.removeEventListener(type, cb);
    }

    public void removeEventListenerByType(string type)
    {
        m_Dispatcher.removeEventListenerByType(type);
    }

    /// <summary>
    /// A param given here reaches the listeners in the event's param (a listener added with an
    /// object gets that object instead).
    /// </summary>
    public void dispatchEvent(GEvent e, object param = null)
    {
        if (e != null && param != null)
            e.param = param;
        m_Dispatcher.dispatchEvent(e);
    }

    public void dispatchEventWith(string type, object data = null)
    {
        m_Dispatcher.dispatchEventWith(type, data);
    }
}
