/*
 * Continuation that releases an UpdatePopupConsumptionController once its task ends, and turns
 * that outcome into completion or rejection of a Unit task.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Runs when the server was told the popup was consumed: the consumption controller is let go
	/// and the returned task completes.
	/// </summary>
	public class ServerPopupController_updatePopupConsumption_33__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_updatePopupConsumption_33__Fun(global::lorvinor.serverpopup.UpdatePopupConsumptionController controller, global::lorvinor.serverpopup.ServerPopupController fn, global::haxe.lang.Function reject, global::hxasync.TaskCompletionSource<global::Unit> tsc, global::haxe.lang.Function resolve) : base(1, 0)
		{
			this.controller = controller;
			this.fn = fn;
			this.reject = reject;
			this.tsc = tsc;
			this.resolve = resolve;
		}

		public global::lorvinor.serverpopup.UpdatePopupConsumptionController controller;

		public global::lorvinor.serverpopup.ServerPopupController fn;

		public global::haxe.lang.Function reject;

		public global::hxasync.TaskCompletionSource<global::Unit> tsc;

		public global::haxe.lang.Function resolve;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task's value is not used; only whether it failed matters.
			global::hxasync.Task<object> task = (global::hxasync.Task<object>) __fn_dyn1;
			// The controller is removed and disposed before the outcome is checked, so it is
			// released on failure as well.
			this.fn.removeController(this.controller);
			this.controller.Dispose();
			// A faulted or cancelled task rejects with its error.
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				this.reject.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			try
			{
				this.tsc.setResult(null);
			}
			catch (global::System.Exception ex)
			{
				// An exception from setResult is stored in Exceptions.exception and passed to
				// resolve, unwrapped to its inner object when it is a HaxeException.
				global::haxe.lang.Exceptions.exception = ex;
				this.resolve.__hx_invoke1_o(0.0, ( ex is global::haxe.lang.HaxeException ) ? ((global::haxe.lang.HaxeException) ex).obj : ex);
			}
			return null;
		}
	}
}
