namespace Engine
{
    /// <summary>
    /// Gets a link's events on the main thread, from NetWork.CheckNetLink: the outcome of a
    /// connect (Succ, or why it failed or broke), the server closing the link, and each packet.
    /// </summary>
    public interface INetLinkSink
    {
        void OnConnectError(NetWorkError e);

        void OnConnectClose();

        /// <summary>
        /// A link that had been connected before is connected again (before OnConnectError(Succ)).
        /// </summary>
        void OnReConnected();

        void OnReceive(PackageIn msg);
    }
}
