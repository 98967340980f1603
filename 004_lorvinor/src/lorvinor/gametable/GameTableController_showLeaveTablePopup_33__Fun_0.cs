/*
 * Second step of the leave-table popup chain, run when the popup's SystemPopupResult task settles.
 * A completed task detaches systemPopupController, the controller that showLeaveTablePopup_33__Fun
 * set up and attached, and then completes task with the result. A faulted or cancelled task goes
 * to errCallback and leaves the popup attached.
 */
using lorvinor.controllers;
using lorvinor.controllers.popup;

namespace lorvinor.gametable
{
	/// <summary>
	/// Once the leave popup is closed, it is let go and its answer is returned.
	/// </summary>
	public class GameTableController_showLeaveTablePopup_33__Fun_0 : global::haxe.lang.Function
	{
		/// <summary>
		/// The same errCallback and task are passed on from the first step, so both steps report to
		/// one error handler and one source.
		/// </summary>
		public GameTableController_showLeaveTablePopup_33__Fun_0(SystemPopupController systemPopupController, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback, global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.SystemPopupResult> task) : base(1, 0)
		{
			this.systemPopupController = systemPopupController;
			this._gthis = _gthis;
			this.errCallback = errCallback;
			this.task = task;
		}
		
		
		public SystemPopupController systemPopupController;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;

		public global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.SystemPopupResult> task;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> result = ((global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.presenters.popup.SystemPopupResult value = result.get_result().@value;
			this._gthis.removeController(this.systemPopupController);
			this.task.setResult(value);
			return null;
		}
		
	}
}
