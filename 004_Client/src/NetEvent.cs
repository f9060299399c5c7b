/// <summary>
/// What happened to the link to the game server, as DispatchMessage dispatches it.
/// </summary>
public class NetEvent : GEvent
{
    public const string CONNECTED = "CONNECTED";
    public const string NO_CONNECTED = "NO_CONNECTED";
    public const string NET_EVENT_CLIENT_CONNECT_ERR = "NET_EVENT_CLIENT_CONNECT_ERR";

    public NetEvent(string _type, object _data)
        : base(_type, _data)
    {
    }
}
