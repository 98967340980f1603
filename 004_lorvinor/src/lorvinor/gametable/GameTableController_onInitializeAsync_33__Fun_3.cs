/*
 * Runs the last start-up step once the target list is built. It stores the list on the table and
 * routes its openProfileClicked signal to the table. It then completes the shared completion
 * source, which ends the start-up chain.
 */
using lorvinor.targetlist;

namespace lorvinor.gametable
{
	/// <summary>
	/// The target list is built (the table adds it when it starts); a player picked in it opens the
	/// profile. The table is initialized.
	/// </summary>
	public class GameTableController_onInitializeAsync_33__Fun_3 : global::haxe.lang.Function
	{
		/// <summary>
		/// Holds the state of the chain. Here only _gthis, errCallback and task are read.
		/// </summary>
		public GameTableController_onInitializeAsync_33__Fun_3(global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback, global::hxasync.TaskCompletionSource<global::Unit> task, global::haxe.lang.Function cont) : base(1, 0)
		{
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.errCallback = errCallback;
			this.task = task;
			this.cont = cont;
		}
		
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;

		public global::hxasync.TaskCompletionSource<global::Unit> task;

		public global::haxe.lang.Function cont;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the finished task for the target list controller.
			global::hxasync.Task<TargetListController> result = ((global::hxasync.Task<TargetListController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// On failure the error goes to errCallback and task is not completed here.
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			TargetListController value = result.get_result().@value;
			// Stored before task completes, so anything resumed by task finds the list already
			// set.
			this._gthis._targetListController = value;
			value.openProfileClicked.@add(new global::haxe.lang.Closure(this._gthis, "onOpenProfileClicked", 405592807));
			// The only point in the chain where task is completed. Unit.NOTHING signals that
			// start-up has finished.
			this.task.setResult(global::Unit.NOTHING);
			return null;
		}
		
	}
}
