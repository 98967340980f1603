/*
 * Declares the injectable messenger contract and two non-generic companion interfaces. The
 * messenger subscribes an async handler for a payload class and message type and can later
 * unsubscribe it. The companions expose cast methods across type arguments.
 */
using hxasync;

using haxe.lang;
using System;

namespace lorvinor.messaging.messenger
{
    using Type = System.Type;
    public interface IMessenger : hxautofac.IInjectable
    {
        /// <summary>
        /// replayMode is an int code, and the returned token is typed by the payload.
        /// </summary>
        Task<SubscriptionToken<TPayload>> subscribe<TPayload>(Type payloadClass, haxe.lang.Function asyncHandler, string messageType, int replayMode);
        
        /// <summary>
        /// The argument order differs from subscribe: the message type comes before the handler.
        /// </summary>
        void unsubscribe<TPayload>(Type payloadClass, string messageType, haxe.lang.Function asyncHandler);
    }

    // generic class hierarchies doesn't fit to haxe,
    // therefore just a magic interface have been created.
    [GenericInterface(typeof(Subscription<object, object>))]
    public interface Subscription : IHxObject, IGenericObject
    {
        object pf_messaging_messenger_Subscription_cast<TRawMessage_c, TRawPayload_c>();
        
        
        object momo_IEquatable_cast<T_c>();
        
        int getHashCode();
    }
    
    [GenericInterface(typeof(SubscriptionComparer<object, object>))]
    public interface SubscriptionComparer : IHxObject, IGenericObject
    {
        object pf_messaging_messenger_SubscriptionComparer_cast<TRawMessage_c, TRawPayload_c>();
        
        object momo_IEqualityComparer_cast<T_c>();
    }
}
