namespace WebSockets
{
    /// <summary>
    /// Why a connection closed.
    /// </summary>
    public enum CloseReason
    {
        /// <summary>This client started the close (DisconnectAsync, or Close with a graceful close).</summary>
        ClientInitiated = 0,
        /// <summary>The server sent a close frame first.</summary>
        ServerInitiated = 1,
        /// <summary>The connection failed or dropped without a close frame.</summary>
        ConnectionLost = 2,
        /// <summary>The server broke the protocol and the client failed the connection.</summary>
        ProtocolViolation = 3
    }
}
