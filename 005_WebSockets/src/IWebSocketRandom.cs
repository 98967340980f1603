using System;

namespace WebSockets
{
    /// <summary>
    /// Source of the random bytes a client needs: frame mask keys and the handshake key.
    /// </summary>
    public interface IWebSocketRandom : IDisposable
    {
        byte[] NextRandomKeyBytes(int length);
    }
}
