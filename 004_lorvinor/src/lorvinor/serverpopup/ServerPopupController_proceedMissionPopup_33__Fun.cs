/*
 * Continuation for a mission popup. It releases the controller held in
 * _currenMissionPopupController and turns the finished task into the outcome of the task made from
 * tsc.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Runs when the mission popup ended: its controller is let go, so the next mission popup may
	/// show, and the returned task takes its result.
	/// </summary>
	public class ServerPopupController_proceedMissionPopup_33__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_proceedMissionPopup_33__Fun(global::lorvinor.serverpopup.ServerPopupController fn, global::haxe.lang.Function reject, global::hxasync.TaskCompletionSource<global::lorvinor.serverpopup.ServerPopupResult> tsc) : base(1, 0)
		{
			this.fn = fn;
			this.reject = reject;
			this.tsc = tsc;
		}

		public global::lorvinor.serverpopup.ServerPopupController fn;

		public global::haxe.lang.Function reject;

		public global::hxasync.TaskCompletionSource<global::lorvinor.serverpopup.ServerPopupResult> tsc;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult> task = (global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult>) __fn_dyn1;
			// The field is read and cleared first, so the controller is released only once and the
			// field is already null when the result is published.
			global::lorvinor.serverpopup.mission.BaseMissionPopupController controller = this.fn._currenMissionPopupController;
			this.fn._currenMissionPopupController = null;
			// The guard covers the field having been cleared already, in which case there is
			// nothing to release.
			if (controller != null)
			{
				this.fn.removeController(controller);
				controller.Dispose();
			}
			// A faulted or cancelled task rejects with its error; otherwise its ServerPopupResult
			// is passed on.
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				this.reject.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			this.tsc.setResult(task.get_result().@value);
			return null;
		}
	}
}
