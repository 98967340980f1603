/*
 * Holds one raw message for a raw messenger's queue, behind a non-generic interface so that any
 * item can be held as one type and recast.
 */
using haxe.lang;

namespace messaging._RawMessengerBase
{
    [GenericInterface(typeof(MessageQueueItem<object>))]
    public interface MessageQueueItem : IHxObject, IGenericObject
    {
        object messaging__RawMessengerBase_MessageQueueItem_cast<TRawMessage_c>();
    }
}

namespace messaging._RawMessengerBase
{
    /// <summary>
    /// A raw message waiting in the raw messenger's queue.
    /// </summary>
    public class MessageQueueItem<TRawMessage> : HxObject, MessageQueueItem
    {
        public TRawMessage rawMessage;

        /// <summary>
        /// Bare item whose rawMessage stays at its default value.
        /// </summary>
        public MessageQueueItem(global::haxe.lang.EmptyObject empty)
        {
        }

        public MessageQueueItem(TRawMessage rawMessage)
        {
            global::messaging._RawMessengerBase.MessageQueueItem<object>.__hx_ctor_messaging__RawMessengerBase_MessageQueueItem<TRawMessage>(this, rawMessage);
        }

        public static void __hx_ctor_messaging__RawMessengerBase_MessageQueueItem<TRawMessage_c>(global::messaging._RawMessengerBase.MessageQueueItem<TRawMessage_c> __hx_this, TRawMessage_c rawMessage)
        {
            __hx_this.rawMessage = rawMessage;
        }

        /// <summary>
        /// With the same type argument this item itself is returned. Otherwise a new item is made,
        /// whose rawMessage is passed through Runtime.genericCast to TRawMessage_c. The two are
        /// then separate objects, so assigning the field on one is not seen on the other.
        /// </summary>
        public virtual object messaging__RawMessengerBase_MessageQueueItem_cast<TRawMessage_c>()
        {
            if (Runtime.eq(typeof(TRawMessage), typeof(TRawMessage_c)))
            {
                return this;
            }
            return new MessageQueueItem<TRawMessage_c>(Runtime.genericCast<TRawMessage_c>(this.rawMessage));
        }
    }
}
