using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace WebSockets.Sockets
{
    /// <summary>
    /// Reads and writes a connected socket through the socket extensions, so failures surface as
    /// CustomSocketException. The socket belongs to its CustomSocket, which closes it.
    /// </summary>
    internal sealed class SocketReadWriteStream : Stream
    {
        private readonly Socket _socket;

        public SocketReadWriteStream(Socket socket)
        {
            _socket = socket;
        }

        public override bool CanRead => true;

        public override bool CanWrite => true;

        public override bool CanSeek => false;

        public override long Length => throw new NotSupportedException();

        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return _socket.ReceiveExt(buffer, offset, count);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            _socket.SendExt(buffer, offset, count);
        }

        /// <summary>
        /// Unlike Read, a connection closed by the peer throws instead of returning zero. A read
        /// of zero bytes (SslStream asks for one before it rents a buffer) returns zero at once,
        /// since the socket's empty receive would read as a closed connection.
        /// </summary>
        public override Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            if (count == 0)
            {
                return Task.FromResult(0);
            }
            return _socket.ReceiveAsyncExt(buffer, offset, count, cancellationToken);
        }

        public override Task WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            return _socket.SendAsyncExt(buffer, offset, count, cancellationToken);
        }

        public override void Flush()
        {
        }

        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
