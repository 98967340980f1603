namespace lorvinor.messaging
{
	/// <summary>
	/// The messenger has taken the message: one a subscriber handled is acknowledged (unless it
	/// already was, when everything is); a delivery that failed is logged and left unacknowledged.
	/// </summary>
	public class StompMessagingService_onMessageReceived_75__Fun : global::haxe.lang.Function
	{
		public StompMessagingService_onMessageReceived_75__Fun(global::lorvinor.messaging.StompMessagingService _gthis, global::messaging.stomp.StompMessage stompMessage, bool acknowledgeEverything) : base(1, 0)
		{
			this._gthis = _gthis;
			this.stompMessage = stompMessage;
			this.acknowledgeEverything = acknowledgeEverything;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<bool> task = ((global::hxasync.Task<bool>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this._gthis.logError(global::haxe.lang.Runtime.concat("Message not delivered: ", global::Std.@string(this.stompMessage)), global::momo.cs.errors.CsException.wrap(task.get_error()), default(global::haxe.lang.Null<int>), null);
				return null;
			}
			
			if (( task.get_result().@value && ! (this.acknowledgeEverything) ))
			{
				this.stompMessage.tryAcknowledgeOnce();
			}
			
			return null;
		}
		
		
		public global::lorvinor.messaging.StompMessagingService _gthis;
		
		public global::messaging.stomp.StompMessage stompMessage;
		
		public bool acknowledgeEverything;
		
	}
}
