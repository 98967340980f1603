/*
 * Records what a subscription was made with (payload type, messenger, handler and message type) so
 * that disposing the token asks that messenger to unsubscribe the same handler. Dispose clears the
 * messenger reference after the call, so later calls do nothing.
 */
using lorvinor.messaging.messenger;
namespace lorvinor.messaging.messenger
{
	public class SubscriptionToken<TPayload> : global::System.IDisposable
	{
		public SubscriptionToken(global::System.Type payloadType, global::lorvinor.messaging.messenger.IMessenger messenger, haxe.lang.Function handler, string messageType)
		{
			unchecked
			{
				this._payloadType = payloadType;
				this._messenger = messenger;
				this._handler = handler;
				this._messageType = messageType;
			}
		}
		
		
		public global::System.Type _payloadType;
		
		public global::lorvinor.messaging.messenger.IMessenger _messenger;
		
		public haxe.lang.Function _handler;
		
		public string _messageType;
		
		/// <summary>
		/// Unsubscribes at most once, and a token built with a null messenger does nothing.
		/// </summary>
		public virtual  void Dispose()
		{
			if (( this._messenger != default(global::lorvinor.messaging.messenger.IMessenger) )) {
				this._messenger.unsubscribe<TPayload>(this._payloadType, this._messageType, this._handler);
				this._messenger = default(global::lorvinor.messaging.messenger.IMessenger);
			}
		}
	}
}
