/*
 * Runs when the task that creates the popup presenter in show ends. On success it stores the
 * presenter on the controller and hands it the data saved earlier. It then starts showPopup and
 * chains two steps: BaseSystemPopupController_show_33__Fun_0 sets the shared tcs when showPopup
 * ends, and BaseSystemPopupController_show_39__Fun passes a fault from that step to onError. A
 * faulted or cancelled creation goes to onError, and nothing is shown.
 */
namespace lorvinor.controllers.popup
{
	/// <summary>
	/// The presenter is made: it takes the data given to setup, and its popup is shown.
	/// </summary>
	public class BaseSystemPopupController_show_33__Fun<TPresenter> : global::haxe.lang.Function where TPresenter : global::lorvinor.presenters.popup.SystemPopupPresenter
	{
		public BaseSystemPopupController_show_33__Fun(global::lorvinor.controllers.popup.BaseSystemPopupController<TPresenter> _gthis, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onAborted) : base(1, 0)
		{
			this._gthis = _gthis;
			this.onError = onError;
			this.tcs = tcs;
			this.onAborted = onAborted;
		}
		
		
		public global::lorvinor.controllers.popup.BaseSystemPopupController<TPresenter> _gthis;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function onAborted;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<TPresenter> task = ((global::hxasync.Task<TPresenter>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The presenter is stored on the controller before setData and showPopup run.
			this._gthis._popupPresenter = task.get_result().@value;
			// setData is skipped when no data was given, so a presenter made without data gets no
			// call.
			if (( this._gthis._data != null ))
			{
				this._gthis._popupPresenter.setData(this._gthis._data);
			}
			
			global::hxasync.Task<global::Unit> awaiter = this._gthis.showPopup().getAwaiter();
			// Both continuations use the default token and executor. tcs is set only through the
			// first one.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.popup.BaseSystemPopupController_show_33__Fun_0(this.onError, this.tcs, this.onAborted), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.controllers.popup.BaseSystemPopupController_show_39__Fun(this.onError), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			return null;
		}
		
	}
}
