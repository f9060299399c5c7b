namespace Engine
{
    /// <summary>
    /// A TCP link to the game server, made by NetWork.CreateNetLink. Its events reach its sink.
    /// </summary>
    public interface INetLink
    {
        /// <summary>
        /// Starts connecting and returns at once; the outcome reaches the sink's OnConnectError. A
        /// link still open is closed first.
        /// </summary>
        void Connect(string ip, int port);

        /// <summary>
        /// Packs and sends; while not connected the packet is dropped.
        /// </summary>
        void SendMsg(PackageOut pkg);

        SCOKET_CONNECT_STATE GetState();

        bool IsConnected();

        /// <summary>
        /// Closes the link without an event; events still queued from it are dropped.
        /// </summary>
        void Close();
    }
}
