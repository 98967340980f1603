/*
 * Adapts the event-based SocketAsyncEventArgs API to Tasks. Each async extension passes a setup
 * action and the matching Socket method to UsingSocketArgs, which takes args from the optional
 * pool or creates them, and to FromSocketAsyncEventArgs, which starts the operation and completes
 * a TaskCompletionSource from the Completed event, a synchronous completion, a thrown exception or
 * cancellation. Args go back to the pool after success or a CustomSocketException and are disposed
 * after cancellation. The synchronous SendExt and ReceiveExt wrappers only translate exceptions
 * into CustomSocketException.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using WebSockets;

namespace WebSockets.Sockets
{
    internal static class SocketExtensions
    {
        public static Task ConnectAsyncExt(this Socket socket,
            System.Net.EndPoint remoteEndPoint,
            CancellationToken cancellationToken,
            Pool<SocketAsyncEventArgs> pool = null)
        {
            // Only the remote endpoint is configured; the completed args returned by the
            // non-generic overload are ignored.
            return UsingSocketArgs(pool, args => { args.RemoteEndPoint = remoteEndPoint; },
                socket.ConnectAsync,
                cancellationToken);
        }

        public static Task SendAsyncExt(this Socket socket,
            byte[] buffer, int offset, int count,
            CancellationToken cancellationToken,
            Pool<SocketAsyncEventArgs> pool = null)
        {
            // The operation uses the buffer window starting at offset and spanning count bytes.
            return UsingSocketArgs(pool, args => { args.SetBuffer(buffer, offset, count); },
                socket.SendAsync,
                cancellationToken);
        }

        public static async Task<int> ReceiveAsyncExt(
            this Socket socket,
            byte[] buffer, int offset, int count,
            CancellationToken cancellationToken,
            Pool<SocketAsyncEventArgs> pool = null)
        {
            // After a successful completion the byte count is read from BytesTransferred.
            int bytesRead = await UsingSocketArgs<int>(pool, args => { args.SetBuffer(buffer, offset, count); },
                socket.ReceiveAsync,
                args => args.BytesTransferred,
                cancellationToken);
            // A successful receive of zero bytes means the peer closed the connection; it is
            // turned into an exception, so callers never see 0 from this method.
            if (bytesRead == 0) // Connection was closed by server.
            {
                throw new CustomSocketException("Connection was aborted", CustomSocketError.ConnectionAborted);
            }
            return bytesRead;
        }
        
        private static async Task<T> UsingSocketArgs<T>(
            Pool<SocketAsyncEventArgs> pool,
            Action<SocketAsyncEventArgs> setup,
            Func<SocketAsyncEventArgs, bool> asyncOperation,
            Func<SocketAsyncEventArgs, T> resultSelector,
            CancellationToken cancellationToken)
        {
            // The holder remembers which pool, if any, the args came from, so release goes to the
            // right place.
            var args = Args(pool);

            try
            {
                var socketAsyncEventArgs = args.EventArgs;
                setup(socketAsyncEventArgs);
                var result = await FromSocketAsyncEventArgs(socketAsyncEventArgs, asyncOperation, resultSelector, cancellationToken);
                // The args are returned only after the awaited operation has finished with them.
                args.ReturnToPool();
                return result;
            }
            catch (CustomSocketException)
            {
                args.ReturnToPool();
                throw;
            }
            catch (OperationCanceledException)
            {
                // Cancellation completes the task without waiting for the socket operation, so the
                // args may still be in use; they are disposed instead of going back to the pool.
                args.Discard();
                throw;
            }
        }

        private static Task UsingSocketArgs(Pool<SocketAsyncEventArgs> pool, Action<SocketAsyncEventArgs> setup,
            Func<SocketAsyncEventArgs, bool> asyncOperation, CancellationToken cancellationToken)
        {
            // The identity selector makes T SocketAsyncEventArgs; the resulting task is handed out
            // as a plain Task, and the value is not used.
            return UsingSocketArgs(pool, setup, asyncOperation, args => args, cancellationToken);
        }

        private static SocketAsyncEventArgsHolder Args(Pool<SocketAsyncEventArgs> pool)
        {
            // Without a pool, fresh args are created per call and disposed by the holder
            // afterwards.
            var args = pool == null ? new SocketAsyncEventArgs() : pool.Take();
            return new SocketAsyncEventArgsHolder(pool, args);
        }

        private static Task<TResult> FromSocketAsyncEventArgs<TResult>(
            SocketAsyncEventArgs args,
            Func<SocketAsyncEventArgs, bool> operation,
            Func<SocketAsyncEventArgs, TResult> resultSelector,
            CancellationToken cancellationToken)
        {
            TaskCompletionSource<TResult> taskCompletionSource = new TaskCompletionSource<TResult>();

            // Declared before the handler because the lambda captures this variable; the real
            // registration is assigned below, and the closure sees that value when it runs.
            CancellationTokenRegistration cancellationRegistration = default(CancellationTokenRegistration);

            // Every path that ends the operation calls this handler; because only TrySet methods
            // are used, the first outcome wins and later ones are ignored.
            EventHandler<SocketAsyncEventArgs> onCompleted = (_, eventArgs) =>
            {
                cancellationRegistration.Dispose();

                var socketError = eventArgs.SocketError;
                EventHandler<SocketAsyncEventArgs> handler = eventArgs.UserToken as EventHandler<SocketAsyncEventArgs>;
                eventArgs.UserToken = null;
                
                // If the event delegate is not removed during pool clean up, the async will be completed a second time.
                eventArgs.Completed -= handler;

                if (socketError == SocketError.Success)
                {
                    TResult result = resultSelector(eventArgs);
                    taskCompletionSource.TrySetResult(result);
                    return;
                }

                // Checked after success, so an operation that finished still yields its result,
                // while an error that follows cancellation is reported as cancellation.
                if (cancellationToken.IsCancellationRequested)
                {
                    taskCompletionSource.TrySetCanceled();
                    return;
                }

                if (socketError == SocketError.TimedOut)
                {
                    taskCompletionSource.TrySetException(new WebSocketTimeoutException("Socket operation timed out"));
                }
                else
                {
                    taskCompletionSource.TrySetException(new CustomSocketException(socketError));
                }
            };

            // An already cancelled token throws here before the args are touched; UsingSocketArgs
            // catches it and disposes the args.
            cancellationToken.ThrowIfCancellationRequested();

            // Storing the handler in UserToken lets it unsubscribe itself from args that the pool
            // will reuse.
            args.UserToken = onCompleted;
            args.Completed += onCompleted;
            // Cancellation completes the task at once, then runs the handler to unsubscribe it and
            // dispose this registration; this code does not stop the socket operation itself.
            cancellationRegistration = cancellationToken.Register(() =>
            {
                taskCompletionSource.TrySetCanceled();
                onCompleted(null, args);
            });

            bool willRaiseEvent;
            try
            {
                // Socket async methods return false when the operation finished synchronously, in
                // which case Completed is never raised.
                willRaiseEvent = operation(args);
            }
            catch (IOException ex)
            {
                taskCompletionSource.TrySetException(new CustomSocketException(ex));
                willRaiseEvent = false;
            }
            catch (SocketException ex)
            {
                taskCompletionSource.TrySetException(new CustomSocketException(ex.Message, ex.SocketErrorCode));
                willRaiseEvent = false;
            }
            catch (ObjectDisposedException ex)
            {
                // When cancellation was requested, the disposal error is dropped so the caller
                // sees the cancellation set by the callback.
                if (!cancellationToken.IsCancellationRequested)
                {
                    taskCompletionSource.TrySetException(ex);
                }
                willRaiseEvent = false;
            }

            // Also runs after a caught exception, so the handler is removed and the registration
            // disposed; its TrySet calls then change nothing because the task is already faulted.
            if (!willRaiseEvent)
            { // Completes synchronously, we need to fire the event manually
                onCompleted(null, args);
            }

            return taskCompletionSource.Task;
        }

        /// <summary>
        /// Pairs the args with their source pool; a null pool means the args were created for this
        /// call only.
        /// </summary>
        private struct SocketAsyncEventArgsHolder
        {
            private readonly Pool<SocketAsyncEventArgs> _pool;
            public readonly SocketAsyncEventArgs EventArgs;
            
            public SocketAsyncEventArgsHolder(Pool<SocketAsyncEventArgs> pool, SocketAsyncEventArgs eventArgs)
            {
                _pool = pool;
                EventArgs = eventArgs;
            }

            public void ReturnToPool()
            {
                // Pooled args are returned for reuse, while unpooled args are disposed.
                if (_pool != null)
                {
                    _pool.Return(EventArgs);
                }
                else
                {
                    Discard();
                }
            }

            public void Discard()
            {
                EventArgs.Dispose();
            }
        }

        public static Task DisconnectAsyncExt(this Socket socket,
            bool reuse,
            CancellationToken cancellationToken,
            Pool<SocketAsyncEventArgs> pool = null)
        {
            // Only the reuse flag is configured before the socket disconnects.
            return UsingSocketArgs(pool, args => { args.DisconnectReuseSocket = reuse; },
                socket.DisconnectAsync,
                cancellationToken);
        }

        /// <summary>
        /// A blocking send that rethrows IO and socket failures as CustomSocketException, keeping
        /// the socket error code.
        /// </summary>
        public static void SendExt(this Socket socket, byte[] buffer, int offset, int count, SocketFlags socketFlags = SocketFlags.None)
        {
            try
            {
                socket.Send(buffer, offset, count, socketFlags);
            }
            catch (IOException ex)
            {
                throw new CustomSocketException(ex);
            }
            catch (SocketException ex)
            {
                throw new CustomSocketException(ex.Message, ex, ex.SocketErrorCode);
            }
        }

        /// <summary>
        /// Unlike ReceiveAsyncExt, a zero-byte result is returned as is; a SecurityException is
        /// also wrapped.
        /// </summary>
        public static int ReceiveExt(this Socket socket, byte[] buffer, int offset, int count, SocketFlags socketFlags = SocketFlags.None)
        {
            try
            {
                return socket.Receive(buffer, offset, count, socketFlags);
            }
            catch (IOException ex)
            {
                throw new CustomSocketException(ex);
            }
            catch (SocketException ex)
            {
                throw new CustomSocketException(ex.Message, ex, ex.SocketErrorCode);
            }
            catch (SecurityException ex)
            {
                throw new CustomSocketException(ex);
            }
        }
    }
}
