/*
 * Turns a finished task of Unit into the result of a TaskCompletionSource. A faulted or cancelled
 * task hands its error to errCallback and leaves the source unset. A completed task sets the
 * source to Unit.NOTHING, so whatever waits on the source can go on.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Once the listener of the long action has finished with it (the gates closed or opened), the
	/// returned task ends.
	/// </summary>
	public class GameTableController_dispatchLongAction_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_dispatchLongAction_33__Fun(global::haxe.lang.Function errCallback, global::hxasync.TaskCompletionSource<global::Unit> task, global::haxe.lang.Function cont) : base(1, 0)
		{
			this.errCallback = errCallback;
			this.task = task;
			this.cont = cont;
		}
		
		
		public global::haxe.lang.Function errCallback;

		public global::hxasync.TaskCompletionSource<global::Unit> task;

		public global::haxe.lang.Function cont;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument arrives in the dynamic slot unless that slot is undefined; then the
			// float slot is boxed instead. Either way the cast expects a task.
			global::hxasync.Task<global::Unit> result = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::Unit value = result.get_result().@value;
			this.task.setResult(global::Unit.NOTHING);
			return null;
		}
		
	}
}
