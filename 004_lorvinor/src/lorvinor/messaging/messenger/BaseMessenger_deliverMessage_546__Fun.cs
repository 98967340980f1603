/*
 * Fails the deliverMessage task source with the error it is invoked with, so an awaiting caller
 * sees that error; it always returns null.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The failure end of deliverMessage: the returned task takes the error.
	/// </summary>
	public class BaseMessenger_deliverMessage_546__Fun : global::haxe.lang.Function {
		public BaseMessenger_deliverMessage_546__Fun(global::hxasync.TaskCompletionSource<bool> taskCompletionSource) : base(1, 0) {
			this.taskCompletionSource = taskCompletionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// A number passed as the error arrives in the double slot and is boxed here.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.taskCompletionSource.setError(error);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<bool> taskCompletionSource;
		
	}
}
