/*
 * A connection with typed connect and disconnect data. Connect, reconnect and disconnect run as
 * cancellable Tasks, and the state is read through isConnected and canReconnect. close returns a
 * bool directly instead of a Task.
 */
using hxasync;
using hxasync.cancellation;

namespace messaging
{
    public interface IConnection<TConnectData, TDisconnectData>
    {
        IAdditionalDataProvider set_additionalDataProvider(IAdditionalDataProvider value);

        bool get_canReconnect();

        bool get_isConnected();

        Task<Unit> connectAsync(TConnectData connectData, CancellationToken cancellationToken);

        Task<Unit> reconnectAsync(CancellationToken cancellationToken);

        Task<Unit> disconnectAsync(TDisconnectData disconnectData, CancellationToken cancellationToken);

        bool close();
    }
}
