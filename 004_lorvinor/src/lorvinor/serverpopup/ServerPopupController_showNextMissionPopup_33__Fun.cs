/*
 * Continuation that, after a mission popup succeeds, starts the next one through
 * showNextMissionPopup and then completes a Unit task.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Runs when a mission popup ended: the next queued one shows, and the returned task completes.
	/// </summary>
	public class ServerPopupController_showNextMissionPopup_33__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_showNextMissionPopup_33__Fun(global::lorvinor.serverpopup.ServerPopupController fn, global::haxe.lang.Function reject, global::hxasync.TaskCompletionSource<global::Unit> tsc, global::haxe.lang.Function resolve) : base(1, 0)
		{
			this.fn = fn;
			this.reject = reject;
			this.tsc = tsc;
			this.resolve = resolve;
		}

		public global::lorvinor.serverpopup.ServerPopupController fn;

		public global::haxe.lang.Function reject;

		public global::hxasync.TaskCompletionSource<global::Unit> tsc;

		public global::haxe.lang.Function resolve;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult> task = (global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult>) __fn_dyn1;
			// On failure it rejects and does not call showNextMissionPopup.
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				this.reject.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			// The next popup is started before this task completes, and only after a success.
			this.fn.showNextMissionPopup();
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
