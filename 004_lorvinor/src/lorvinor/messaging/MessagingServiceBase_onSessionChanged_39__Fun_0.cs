/*
 * Watches the reconnect task started after a session change and forwards only its faults.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// Attached after the continuation of onSessionChanged: an error thrown inside it goes to reconnectAfterDisconnectFailed.
	/// </summary>
	public class MessagingServiceBase_onSessionChanged_39__Fun_0 : global::haxe.lang.Function
	{
		public MessagingServiceBase_onSessionChanged_39__Fun_0(global::haxe.lang.Function reconnectAfterDisconnectFailed) : base(1, 0)
		{
			this.reconnectAfterDisconnectFailed = reconnectAfterDisconnectFailed;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Cancellation and success are both ignored. A fault passes its error to
			// reconnectAfterDisconnectFailed.
			if (task.get_isFaulted())
			{
				this.reconnectAfterDisconnectFailed.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function reconnectAfterDisconnectFailed;
		
	}
}
