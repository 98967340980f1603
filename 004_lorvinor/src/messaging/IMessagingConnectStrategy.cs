/*
 * A disposable strategy that connects and disconnects with typed data, reporting
 * MessagingConnectResult and MessagingDisconnectResult as cancellable Tasks, and closes as a Task.
 * It also takes a header provider and a handleExternally function.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using System;

namespace messaging
{
    public interface IMessagingConnectStrategy<TConnectData, TDisconnectData> : IDisposable
    {
        Function set_handleExternally(Function value);

        IAdditionalDataProvider set_additionalDataProvider(IAdditionalDataProvider value);

        Task<MessagingConnectResult> connectAsync(TConnectData connectData, CancellationToken cancellationToken);

        Task<MessagingDisconnectResult> disconnectAsync(TDisconnectData disconnectData, CancellationToken cancellationToken);

        Task<Unit> closeAsync();
    }
}
