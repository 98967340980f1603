/*
 * First continuation of showAgeGatePopup. The built AgeGatePopupController is added to the root
 * controller, and its Unit result task is awaited. RootController_showAgeGatePopup_33__Fun_0 then
 * detaches and disposes it and completes the completion source. Errors take two routes: task
 * faults go to onError1, while onError is kept for a failing setResult in the next step.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The age gate is built: it runs until the player gave an accepted age.
	/// </summary>
	public class RootController_showAgeGatePopup_33__Fun : global::haxe.lang.Function
	{
		public RootController_showAgeGatePopup_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onError1, global::hxasync.TaskCompletionSource<global::Unit> completion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.onError1 = onError1;
			this.completion = completion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		/// <summary>
		/// Gets the error of a faulted or cancelled build task, and is passed to both
		/// continuations.
		/// </summary>
		public global::haxe.lang.Function onError1;
		
		public global::hxasync.TaskCompletionSource<global::Unit> completion;
		
		/// <summary>
		/// Not called here; it is carried to the next continuation for a failing setResult.
		/// </summary>
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.popup.AgeGatePopupController> task = ((global::hxasync.Task<global::lorvinor.controllers.popup.AgeGatePopupController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError1.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.controllers.popup.AgeGatePopupController controller = task.get_result().@value;
			// The popup joins the root before its result is awaited, and is removed only in the
			// next continuation.
			this.self.addController(controller);
			global::hxasync.Task<global::Unit> awaiter = controller.get_result().getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_showAgeGatePopup_33__Fun_0(controller, this.self, this.onError1, this.completion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_showAgeGatePopup_39__Fun(this.onError1), null, null);
			return null;
		}
		
	}
}
