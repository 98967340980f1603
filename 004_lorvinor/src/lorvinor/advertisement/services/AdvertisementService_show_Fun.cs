/*
 * Continuation that runs once the video task ends. A faulted or cancelled task becomes a task that
 * is already finished and holds AdvertisementServiceResult.Error with the task error's string
 * form. Otherwise the unwrapped result goes to onShown on the captured service, and the task that
 * onShown returns is passed back.
 */
namespace lorvinor.advertisement.services
{
	/// <summary>
	/// After the video: its outcome goes to the service, which verifies a reward; a failed show
	/// becomes an Error result.
	/// </summary>
	public class AdvertisementService_show_Fun : global::haxe.lang.Function
	{
		public AdvertisementService_show_Fun(global::lorvinor.advertisement.services.AdvertisementService _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}

		public global::lorvinor.advertisement.services.AdvertisementService _gthis;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The single argument arrives as an object in __fn_dyn1 and is cast to the task of
			// AdvertisementResult.
			global::hxasync.Task<global::lorvinor.advertisement.logic.data.AdvertisementResult> task = (global::hxasync.Task<global::lorvinor.advertisement.logic.data.AdvertisementResult>) __fn_dyn1;
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				return global::hxasync.Task<object>.forResult<global::lorvinor.advertisement.services.data.AdvertisementServiceResult>(new global::haxe.lang.Null<global::lorvinor.advertisement.services.data.AdvertisementServiceResult>(global::lorvinor.advertisement.services.data.AdvertisementServiceResult.Error(global::Std.@string(task.get_error())), true), null);
			}
			// This line is reached only for a task that completed normally; .value unwraps the
			// nullable result before onShown gets it.
			return this._gthis.onShown(task.get_result().value);
		}
	}
}
