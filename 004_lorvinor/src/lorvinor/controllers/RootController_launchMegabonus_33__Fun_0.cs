/*
 * Handles the megabonus controller's result. A failed or cancelled result goes to onSpinFail and
 * returns before the controller is removed. Otherwise the controller is removed from the root and
 * disposed, and the popup result type decides how the launch ends. ERROR shows an error popup and
 * leaves completion to RootController_launchMegabonus_33__Fun_1 once the popup closes. Any other
 * value completes the launch here.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The megabonus ended: its controller goes; when the spin or the collect failed, the player is
	/// told.
	/// </summary>
	public class RootController_launchMegabonus_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_launchMegabonus_33__Fun_0(global::lorvinor.logic.megabonus.MegaBonusController megaBonusController, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onSpinFail, global::hxasync.TaskCompletionSource<global::Unit> completion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.megaBonusController = megaBonusController;
			this.self = self;
			this.onSpinFail = onSpinFail;
			this.completion = completion;
			this.onError = onError;
		}
		
		
		/// <summary>
		/// The controller added by the previous step, which this step removes and disposes.
		/// </summary>
		public global::lorvinor.logic.megabonus.MegaBonusController megaBonusController;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onSpinFail;
		
		public global::hxasync.TaskCompletionSource<global::Unit> completion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::heat.megabonus.MegaBonusPopupResultType> task = ((global::hxasync.Task<global::heat.megabonus.MegaBonusPopupResultType>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onSpinFail.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Removal comes before Dispose, so the root drops the controller before it is torn
			// down. Both happen for every result type, ERROR included.
			this.self.removeController(this.megaBonusController);
			this.megaBonusController.Dispose();
			if (( task.get_result().@value == global::heat.megabonus.MegaBonusPopupResultType.ERROR ))
			{
				// The popup gets only a title and a description. The two default(string) values
				// leave its other two texts null.
				global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> awaiter = this.self.showErrorPopup(new global::lorvinor.presenters.popup.SystemPopupData(global::lorvinor.text.generated.LocalizedText_en.megaBonusLoadingIssuePopupTitle, global::lorvinor.text.generated.LocalizedText_en.megaBonusLoadingIssuePopupDescription, default(string), default(string))).getAwaiter();
				// This branch returns without setting the completion, so it is set only once, by
				// Fun_1 after the popup. Only onSpinFail goes to the catching continuation.
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.presenters.popup.SystemPopupResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_launchMegabonus_33__Fun_1(this.onSpinFail, this.completion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_launchMegabonus_39__Fun_1(this.onSpinFail), null, null);
				return null;
			}
			
			try
			{
				// Any result other than ERROR ends the launch here. A throw from setResult goes to
				// onError, unwrapped as in the other steps.
				this.completion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
