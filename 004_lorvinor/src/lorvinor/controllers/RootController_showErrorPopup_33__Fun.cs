/*
 * First continuation of showErrorPopup. After the awaited Unit task succeeds, it builds an
 * ErrorPopupController through the root's controller factory, using the root's view context. It
 * fills the controller with the SystemPopupData, adds it to the root and waits for its
 * SystemPopupResult. RootController_showErrorPopup_33__Fun_0 then disposes the popup and resolves
 * popupResultCompletion with that answer. onError1 takes a faulted or cancelled task here and is
 * passed to both continuations.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The gates are open: the error popup shows the error.
	/// </summary>
	public class RootController_showErrorPopup_33__Fun : global::haxe.lang.Function
	{
		public RootController_showErrorPopup_33__Fun(global::lorvinor.presenters.popup.SystemPopupData error, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onError1, global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.SystemPopupResult> popupResultCompletion) : base(1, 0)
		{
			this.error = error;
			this.self = self;
			this.onError1 = onError1;
			this.popupResultCompletion = popupResultCompletion;
		}
		
		
		/// <summary>
		/// Title, message and two optional texts; they are passed to setup before the controller
		/// joins the root.
		/// </summary>
		public global::lorvinor.presenters.popup.SystemPopupData error;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onError1;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.SystemPopupResult> popupResultCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError1.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// A new controller is built on every call, and withContext is applied before build so
			// the controller gets the root's viewContext.
			global::lorvinor.controllers.ErrorPopupController controller = this.self._controllerFactory.createEx<global::lorvinor.controllers.ErrorPopupController>(typeof(global::lorvinor.controllers.ErrorPopupController), null).withContext(this.self.viewContext).build();
			// setup comes before addController, so the popup already has its data when it joins
			// the root.
			controller.setup(this.error);
			this.self.addController(controller);
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> awaiter = controller.get_result().getAwaiter();
			// The answer goes to RootController_showErrorPopup_33__Fun_0; the second continuation
			// is given only onError1.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.presenters.popup.SystemPopupResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_showErrorPopup_33__Fun_0(controller, this.self, this.onError1, this.popupResultCompletion), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_showErrorPopup_39__Fun(this.onError1), null, null);
			return null;
		}
		
	}
}
