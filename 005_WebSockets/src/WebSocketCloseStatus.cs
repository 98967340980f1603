namespace WebSockets
{
    /// <summary>
    /// Close codes of RFC 6455 section 7.4.1. Empty (1005), AbnormalClosure (1006) and
    /// TlsHandshakeFailure (1015) are never sent in a close frame; they describe a close locally.
    /// A received code outside this list keeps its number.
    /// </summary>
    public enum WebSocketCloseStatus
    {
        NormalClosure = 1000,
        EndpointUnavailable = 1001,
        ProtocolError = 1002,
        InvalidMessageType = 1003,
        Empty = 1005,
        AbnormalClosure = 1006,
        InvalidPayloadData = 1007,
        PolicyViolation = 1008,
        MessageTooBig = 1009,
        MandatoryExtension = 1010,
        InternalServerError = 1011,
        TlsHandshakeFailure = 1015
    }
}
