/*
 * Continuation for claiming a mission step. A faulted or cancelled task sends its error to
 * onError; otherwise the promise completes with no value.
 */
namespace lorvinor.logic.megabonus
{
	/// <summary>
	/// Runs when the new mission step has been claimed on the server.
	/// </summary>
	public class MegabonusService_updateHandMissionProgress_33__Fun : global::haxe.lang.Function
	{
		public MegabonusService_updateHandMissionProgress_33__Fun(global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> promise, global::haxe.lang.Function onResult) : base(1, 0)
		{
			this.onError = onError;
			this.promise = promise;
			this.onResult = onResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			// Cancellation counts as failure too. On either path the promise stays unset.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Completing with null is the success signal, because the promise carries no data.
			this.promise.setResult(null);
			return null;
		}
		
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> promise;
		
		public global::haxe.lang.Function onResult;
		
	}
}
