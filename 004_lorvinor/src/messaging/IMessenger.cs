/*
 * Injectable, disposable messenger. subscribe registers an async handler for a payload type and
 * message type with a replay mode and yields a typed token; unsubscribe removes a handler.
 */
using hxasync;
using hxautofac;
using System;

namespace messaging
{
    public interface IMessenger : IInjectable, IDisposable
    {
        Task<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> subscribe<TPayload>(System.Type payloadClass, haxe.lang.Function asyncHandler, string messageType, int replayMode);

        void unsubscribe<TPayload>(System.Type payloadClass, string handlerName, haxe.lang.Function asyncHandler);
    }
}
