/*
 * First continuation of showReconnectPopup. It waits on a Unit task and, once that task succeeds,
 * subscribes to the popup controller's result task. It hands the popup, the root controller,
 * completion and both error callbacks on to RootController_showReconnectPopup_33__Fun_0.
 * completion is not touched here; only that next step resolves it.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The gates are open, so the reconnect popup shows: the game waits for its button.
	/// </summary>
	public class RootController_showReconnectPopup_33__Fun : global::haxe.lang.Function
	{
		public RootController_showReconnectPopup_33__Fun(global::lorvinor.controllers.popup.ReconnectPopupController controller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onError1, global::hxasync.TaskCompletionSource<global::Unit> completion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.controller = controller;
			this.self = self;
			this.onError1 = onError1;
			this.completion = completion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.popup.ReconnectPopupController controller;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onError1;
		
		public global::hxasync.TaskCompletionSource<global::Unit> completion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A failed or cancelled task sends its error to onError1, and the popup's result is
			// then never awaited.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError1.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// get_result is read only after the preceding task has succeeded.
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> awaiter = this.controller.get_result().getAwaiter();
			// The follow-up continuation, built with onError1, is chained on the task returned by
			// the first continuation rather than on awaiter. This method returns right after
			// chaining.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.presenters.popup.SystemPopupResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_showReconnectPopup_33__Fun_0(this.controller, this.self, this.onError1, this.completion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_showReconnectPopup_39__Fun(this.onError1), null, null);
			return null;
		}
		
	}
}
