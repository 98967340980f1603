/*
 * Takes the finished task that yields a SystemPopupController; on fault or cancellation its error
 * goes to onError and nothing is shown. Otherwise the controller is filled with localized English
 * texts and added to _g. Two continuations are then chained on its result: first
 * showFbLoginPopup_33__Fun_0, which gets the controller, _g, onError, tcs and onAborted, and then
 * showFbLoginPopup_39__Fun_0, built with onError alone.
 */
namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// The popup is built: it tells the player this device is linked with a Facebook account and offers
	/// to log in with it.
	/// </summary>
	public class LoginController_showFbLoginPopup_33__Fun : global::haxe.lang.Function
	{
		public LoginController_showFbLoginPopup_33__Fun(global::lorvinor.authentication.controllers.LoginController _g, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onAborted) : base(1, 0)
		{
			this._g = _g;
			this.onError = onError;
			this.tcs = tcs;
			this.onAborted = onAborted;
		}
		
		
		public global::lorvinor.authentication.controllers.LoginController _g;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function onAborted;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.popup.SystemPopupController> task = ((global::hxasync.Task<global::lorvinor.controllers.popup.SystemPopupController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.controllers.popup.SystemPopupController controller = task.get_result().@value;
			// Only three labels are set, the fourth is default(string), and setButtonState picks
			// OneButton.
			controller.setup(new global::lorvinor.presenters.popup.SystemPopupData(global::lorvinor.text.generated.LocalizedText_en.loginWithFacebookPopupTitle, global::lorvinor.text.generated.LocalizedText_en.loginWithFacebookPopupDescription, global::lorvinor.text.generated.LocalizedText_en.loginWithFacebookPopupPositiveButtonLabel, default(string)).setButtonState(global::lorvinor.presenters.popup.ButtonState.OneButton));
			// The controller is added to _g before its result is awaited; the answer continuation
			// is given this same controller so it can remove and dispose it.
			this._g.addController(controller);
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> awaiter = controller.get_result().getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.presenters.popup.SystemPopupResult>(awaiter).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_showFbLoginPopup_33__Fun_0(controller, this._g, this.onError, this.tcs, this.onAborted), null, null).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_showFbLoginPopup_39__Fun_0(this.onError), null, null);
			// Returns without settling tcs; the chained continuations carry it on.
			return null;
		}
		
	}
}
