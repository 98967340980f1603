/*
 * Continuation for the ring.event subscription task. A faulted or cancelled task, or any exception
 * raised while handling it, goes to onInternalError. Otherwise the token is stored on the service
 * and tcs completes with null.
 */
namespace heat.rings
{
	/// <summary>
	/// Runs when the ring.event subscription is made: its token is kept for deinitialize.
	/// </summary>
	public class RingsService_initializeMessaging_33__Fun : global::haxe.lang.Function
	{
		public RingsService_initializeMessaging_33__Fun(global::heat.rings.RingsService _gthis, global::haxe.lang.Function onInternalError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onInternalDone) : base(1, 0)
		{
			this._gthis = _gthis;
			this.onInternalError = onInternalError;
			this.tcs = tcs;
			this.onInternalDone = onInternalDone;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			try
			{
				// An undefined dynamic argument means the task arrived in the float slot.
				global::hxasync.Task<global::lorvinor.messaging.messenger.SubscriptionToken<global::heat.rings.updates.RingsUpdateMessagesDto>> task = ((global::hxasync.Task<global::lorvinor.messaging.messenger.SubscriptionToken<global::heat.rings.updates.RingsUpdateMessagesDto>>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					// A cancelled task is also reported as an error, with whatever get_error
					// returns.
					this.onInternalError.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}
			
				// deinitialize disposes the token, which ends the subscription.
				this._gthis._subscriptionToken = task.get_result().@value;
				// tcs is set only after the token is stored, so code waiting on it can use
				// _subscriptionToken.
				this.tcs.setResult(null);
			}
			catch (global::System.Exception ex)
			{
				// The exception is kept in the shared slot, then unwrapped: a HaxeException passes
				// its carried obj, and any other exception is passed as it is.
				global::haxe.lang.Exceptions.exception = ex;
				object errorObject = ( (ex is global::haxe.lang.HaxeException) ? (((global::haxe.lang.HaxeException) (ex) ).obj) : ((object) (ex) ) );
				this.onInternalError.__hx_invoke1_o(0.0, errorObject);
			}
			
			return null;
		}
		
		
		public global::heat.rings.RingsService _gthis;
		
		public global::haxe.lang.Function onInternalError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function onInternalDone;
		
	}
}
