/// <summary>
/// The game-wide event channel: one dispatcher for everyone. send passes its arguments as the
/// event's data.
/// </summary>
public class EventManager
{
    static GEventDispatcher s_Dispatcher = new GEventDispatcher();

    public static void send(string type, params object[] args)
    {
        s_Dispatcher.dispatchEventWith(type, args);
    }

    public static void sendEvent(GEvent e)
    {
        s_Dispatcher.dispatchEvent(e);
    }

    public static void addListener(string type, GEventDispatcher.callback cb, object obj = null)
    {
        s_Dispatcher.addEventListener(type, cb, obj);
    }

    public static void removeListener(string type, GEventDispatcher.callback cb)
    {
        s_Dispatcher.removeEventListener(type, cb);
    }
}
