/*
 * Callback run when the polling delay ends. It starts verifyReward again with the captured dynamic
 * user id and tries left, and returns that call's task.
 */
namespace lorvinor.advertisement.services
{
	/// <summary>
	/// After the polling delay: the reward event is asked about again.
	/// </summary>
	public class AdvertisementService_verifyReward_Fun_0 : global::haxe.lang.Function
	{
		public AdvertisementService_verifyReward_Fun_0(string dynamicUserId, int triesLeft, global::lorvinor.advertisement.services.AdvertisementService _gthis) : base(1, 0)
		{
			this.dynamicUserId = dynamicUserId;
			this.triesLeft = triesLeft;
			this._gthis = _gthis;
		}

		public string dynamicUserId;

		public int triesLeft;

		public global::lorvinor.advertisement.services.AdvertisementService _gthis;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The delay task in __fn_dyn1 is never read.
			return this._gthis.verifyReward(this.dynamicUserId, this.triesLeft);
		}
	}
}
