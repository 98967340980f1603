/*
 * Runs the fourth start-up step after the feature controllers are ready. It builds a
 * TargetListController through the table's controller factory, giving it the table's view context
 * and the target list container of the view controller stored in the first step. The build uses
 * the shared token and continues to GameTableController_onInitializeAsync_33__Fun_3.
 */
using lorvinor.targetlist;

namespace lorvinor.gametable
{
	/// <summary>
	/// The features are built; then the target list, in its place on the table.
	/// </summary>
	public class GameTableController_onInitializeAsync_33__Fun_2 : global::haxe.lang.Function
	{
		/// <summary>
		/// The captured state is passed on unchanged.
		/// </summary>
		public GameTableController_onInitializeAsync_33__Fun_2(global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback, global::hxasync.TaskCompletionSource<global::Unit> task, global::haxe.lang.Function cont) : base(1, 0)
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
		
		/// <summary>
		/// The argument is the Unit task from feature initialisation.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> result = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			// A Unit result carries no data, so only reaching this point matters.
			global::Unit value = result.get_result().@value;
			// The builder is created with null, given the view context, and placed in the view
			// controller's target list container before buildAsync runs. That container exists
			// only because the first step stored _gameViewController.
			global::hxasync.Task<TargetListController> targetList = this._gthis._controllerFactory.createEx<TargetListController>(typeof(TargetListController), null).withContext(this._gthis.viewContext).withCanvas(this._gthis._gameViewController.get_targetListContainer()).buildAsync(this.cancellationToken).getAwaiter();
			// The second continuation is given only errCallback.
			global::hxasync.tools.AsyncCallStack.csWrap(targetList).continueWith<object>(new global::lorvinor.gametable.GameTableController_onInitializeAsync_33__Fun_3(this.cancellationToken, this._gthis, this.errCallback, this.task, this.cont), null, null).continueWith<object>(new global::lorvinor.gametable.GameTableController_onInitializeAsync_39__Fun_2(this.errCallback), null, null);
			return null;
		}
		
	}
}
