namespace lorvinor.serverpopup
{
	/// <summary>
	/// Runs when the level-up popup ended: the level-up is no longer in progress, its controller is
	/// let go (unless stopLevelUpPopup already did) and the returned task takes its result.
	/// </summary>
	public class ServerPopupController_procceedLevelUpPopup_33__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_procceedLevelUpPopup_33__Fun(global::lorvinor.serverpopup.ServerPopupController fn, global::haxe.lang.Function reject, global::hxasync.TaskCompletionSource<global::lorvinor.serverpopup.ServerPopupResult> tsc) : base(1, 0)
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
			this.fn.levelUpPopupInProgress = false;
			global::lorvinor.serverpopup.LevelUpController controller = this.fn._currenLevelUpPopupController;
			if (controller != null)
			{
				this.fn._currenLevelUpPopupController = null;
				this.fn.removeController(controller);
				controller.Dispose();
			}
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
