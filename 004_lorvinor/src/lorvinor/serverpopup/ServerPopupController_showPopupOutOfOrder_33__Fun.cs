/*
 * Continuation for a popup shown out of order. It may report the popup's consumption to the
 * controller and then passes the popup's result on through tsc.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Runs when the popup shown out of order ended: its consumption is reported when it was not
	/// at once, and the returned task takes its result.
	/// </summary>
	public class ServerPopupController_showPopupOutOfOrder_33__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_showPopupOutOfOrder_33__Fun(global::lorvinor.serverpopup.IServerPopup serverPopup, bool consumptionRequired, global::lorvinor.serverpopup.ServerPopupController fn, global::haxe.lang.Function reject, global::hxasync.TaskCompletionSource<global::lorvinor.serverpopup.ServerPopupResult> tsc) : base(1, 0)
		{
			this.serverPopup = serverPopup;
			this.consumptionRequired = consumptionRequired;
			this.fn = fn;
			this.reject = reject;
			this.tsc = tsc;
		}

		public global::lorvinor.serverpopup.IServerPopup serverPopup;

		/// <summary>
		/// True when consumption was handled before showing, so this continuation must not report
		/// it again.
		/// </summary>
		public bool consumptionRequired;

		public global::lorvinor.serverpopup.ServerPopupController fn;

		public global::haxe.lang.Function reject;

		public global::hxasync.TaskCompletionSource<global::lorvinor.serverpopup.ServerPopupResult> tsc;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult> task = (global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult>) __fn_dyn1;
			// A faulted or cancelled task rejects with its error, and consumption is not reported.
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				this.reject.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			global::lorvinor.serverpopup.ServerPopupResult result = task.get_result().@value;
			if (!this.consumptionRequired)
			{
				// The popup's own result goes with the consumption report, so the server learns
				// how it ended.
				this.fn.updatePopupConsumption(this.serverPopup, result);
			}
			// The result is set after updatePopupConsumption has been called.
			this.tsc.setResult(result);
			return null;
		}
	}
}
