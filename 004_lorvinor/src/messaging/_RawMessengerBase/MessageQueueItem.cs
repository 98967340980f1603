using haxe.lang;

namespace messaging._RawMessengerBase
{
    /// <summary>
    /// Untyped view of a queued raw message item.
    /// </summary>
    [GenericInterface(typeof(MessageQueueItem<object>))]
    public interface MessageQueueItem : IHxObject, IGenericObject
    {
        object messaging__RawMessengerBase_MessageQueueItem_cast<TRawMessage_c>();
    }
}
