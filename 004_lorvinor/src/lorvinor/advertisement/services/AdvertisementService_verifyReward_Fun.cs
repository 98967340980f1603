/*
 * Continuation for one verification request. It keeps that request's dynamic user id and tries
 * left so that onVerified can decide whether to ask again. A faulted or cancelled request ends at
 * once as a finished task holding NotVerified, and no further try is made. Otherwise onVerified
 * gets the communicator result together with both captured values.
 */
namespace lorvinor.advertisement.services
{
	/// <summary>
	/// After one verification request: its answer decides between the reward, another try and no
	/// reward; a failed request gives no reward.
	/// </summary>
	public class AdvertisementService_verifyReward_Fun : global::haxe.lang.Function
	{
		public AdvertisementService_verifyReward_Fun(string dynamicUserId, int triesLeft, global::lorvinor.advertisement.services.AdvertisementService _gthis) : base(1, 0)
		{
			this.dynamicUserId = dynamicUserId;
			// triesLeft is passed on exactly as captured; this class never changes it.
			this.triesLeft = triesLeft;
			this._gthis = _gthis;
		}

		public string dynamicUserId;

		public int triesLeft;

		public global::lorvinor.advertisement.services.AdvertisementService _gthis;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = (global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) __fn_dyn1;
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				// A failed request is not retried here, whatever triesLeft still holds.
				return global::hxasync.Task<object>.forResult<global::lorvinor.advertisement.services.data.AdvertisementServiceResult>(new global::haxe.lang.Null<global::lorvinor.advertisement.services.data.AdvertisementServiceResult>(global::lorvinor.advertisement.services.data.AdvertisementServiceResult.NotVerified, true), null);
			}
			return this._gthis.onVerified(task.get_result().value, this.dynamicUserId, this.triesLeft);
		}
	}
}
