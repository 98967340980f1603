/*
 * Completes restorePurchases with Unit after the not charged popup closes. A faulted or cancelled
 * popup task goes to finishWith before the try, and an exception while completing goes to
 * complete.
 */
namespace lorvinor.purchase
{
	/// <summary>
	/// After the not charged popup: restorePurchases ends.
	/// </summary>
	public class PurchaseFacade_restorePurchases_33__Fun_0 : global::haxe.lang.Function
	{
		public PurchaseFacade_restorePurchases_33__Fun_0(global::haxe.lang.Function finishWith, global::hxasync.TaskCompletionSource<global::Unit> taskSource, global::haxe.lang.Function complete) : base(1, 0)
		{
			this.finishWith = finishWith;
			this.taskSource = taskSource;
			this.complete = complete;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Only the popup task's status matters; its Unit value is unused.
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			// This check sits outside the try, so a failed popup reaches finishWith, not complete.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.finishWith.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}

			try
			{
				this.taskSource.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// Unwraps HaxeException so complete gets the thrown value.
				this.complete.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::haxe.lang.Function finishWith;

		public global::hxasync.TaskCompletionSource<global::Unit> taskSource;

		public global::haxe.lang.Function complete;

	}
}
