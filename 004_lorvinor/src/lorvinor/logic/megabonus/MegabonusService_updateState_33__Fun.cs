/*
 * Continuation for re-reading the bonus state. On success it refreshes the reminders on the owning
 * service before completing the promise; a fault or cancellation goes to onError instead.
 */
namespace lorvinor.logic.megabonus
{
	/// <summary>
	/// Runs when the bonus state has been read again: the reminders follow the new state.
	/// </summary>
	public class MegabonusService_updateState_33__Fun : global::haxe.lang.Function
	{
		public MegabonusService_updateState_33__Fun(global::lorvinor.logic.megabonus.MegabonusService self, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> promise, global::haxe.lang.Function onResult) : base(1, 0)
		{
			this.self = self;
			this.onError = onError;
			this.promise = promise;
			this.onResult = onResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			// On failure the reminders are not touched and the promise is never completed.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// This runs before setResult, so code awaiting the promise sees the reminders already
			// updated. If it throws, the promise stays unset.
			this.self.updatePushNotifications();
			this.promise.setResult(null);
			return null;
		}
		
		
		public global::lorvinor.logic.megabonus.MegabonusService self;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> promise;
		
		public global::haxe.lang.Function onResult;
		
	}
}
