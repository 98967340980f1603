/*
 * Continuation that releases one popup controller and turns that controller's finished task into
 * the outcome of the task made from tsc, rejecting it on failure.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Runs when the popup's controller ended: the controller is let go and the returned task
	/// takes its result.
	/// </summary>
	public class ServerPopupController_procceedPopup_33__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_procceedPopup_33__Fun(global::lorvinor.serverpopup.DynamicPopupController controller, global::lorvinor.serverpopup.ServerPopupController fn, global::haxe.lang.Function reject, global::hxasync.TaskCompletionSource<global::lorvinor.serverpopup.ServerPopupResult> tsc) : base(1, 0)
		{
			this.controller = controller;
			this.fn = fn;
			this.reject = reject;
			this.tsc = tsc;
		}

		public global::lorvinor.serverpopup.DynamicPopupController controller;

		public global::lorvinor.serverpopup.ServerPopupController fn;

		public global::haxe.lang.Function reject;

		public global::hxasync.TaskCompletionSource<global::lorvinor.serverpopup.ServerPopupResult> tsc;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult> task = (global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult>) __fn_dyn1;
			// The controller is removed and disposed before the outcome is checked, so it is
			// released on failure as well.
			this.fn.removeController(this.controller);
			this.controller.Dispose();
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				// A faulted or cancelled task rejects with its error instead of setting a result.
				this.reject.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			this.tsc.setResult(task.get_result().@value);
			return null;
		}
	}
}
