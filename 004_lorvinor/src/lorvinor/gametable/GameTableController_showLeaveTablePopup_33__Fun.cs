/*
 * Runs once the task that builds a SystemPopupController settles. It configures the new controller
 * with the captured SystemPopupData and attaches it to the GameTableController. It then chains two
 * continuations on the popup's own result: showLeaveTablePopup_33__Fun_0, which removes the popup
 * and completes task, followed by one built from errCallback. A faulted or cancelled build task
 * skips all of this and hands its error to errCallback.
 */
using lorvinor.controllers;
using lorvinor.controllers.popup;

namespace lorvinor.gametable
{
	/// <summary>
	/// Once the system popup controller is built, it shows the leave text and its answer is awaited.
	/// </summary>
	public class GameTableController_showLeaveTablePopup_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_showLeaveTablePopup_33__Fun(global::lorvinor.presenters.popup.SystemPopupData data, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback, global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.SystemPopupResult> task) : base(1, 0)
		{
			this.data = data;
			this._gthis = _gthis;
			this.errCallback = errCallback;
			this.task = task;
		}
		
		
		public global::lorvinor.presenters.popup.SystemPopupData data;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;

		public global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.SystemPopupResult> task;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<SystemPopupController> result = ((global::hxasync.Task<SystemPopupController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			SystemPopupController value = result.get_result().@value;
			// setup runs before addController, so the popup is attached already holding the data
			// it shows.
			value.setup(this.data);
			this._gthis.addController(value);
			// csWrap turns the popup's awaiter into an hxasync task that continueWith can chain
			// on. This method returns null at once; task is settled later by the chained
			// continuation.
			global::hxasync.tools.AsyncCallStack.csWrap(value.get_result().getAwaiter()).continueWith<object>(new global::lorvinor.gametable.GameTableController_showLeaveTablePopup_33__Fun_0(value, this._gthis, this.errCallback, this.task), null, null).continueWith<object>(new global::lorvinor.gametable.GameTableController_showLeaveTablePopup_39__Fun(this.errCallback), null, null);
			return null;
		}
		
	}
}
