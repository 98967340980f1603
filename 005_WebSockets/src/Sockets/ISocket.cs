using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace WebSockets.Sockets
{
    /// <summary>
    /// A connected byte stream to a remote host. All communication calls are async.
    /// </summary>
    public interface ISocket : IDisposable
    {
        Task ConnectAsync(string hostNameOrAddress, int port, CancellationToken cancellationToken);

        Task DisconnectAsync(CancellationToken cancellationToken);

        void Close();

        TimeSpan? ReceiveTimeout { get; set; }

        TimeSpan? SendTimeout { get; set; }

        /// <summary>
        /// The data stream over the connection; null until connected.
        /// </summary>
        Stream Stream { get; }
    }
}
