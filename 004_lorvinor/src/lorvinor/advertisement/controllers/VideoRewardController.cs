namespace lorvinor.advertisement.controllers
{
	/// <summary>
	/// Plays a rewarded video: the advertisement service shows it and has its reward verified by
	/// the server; chips the server granted are added to the player's balance. Ends with the
	/// service's result (NotAvailable when no video could be shown).
	/// </summary>
	public class VideoRewardController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.advertisement.services.data.AdvertisementServiceResult>, global::hxautofac.IInjectable
	{
		public VideoRewardController(global::lorvinor.advertisement.services.IAdvertisementService advertisementService, global::britevex.shared.common.model.IBalance balance)
		{
			this._advertisementService = advertisementService;
			this._balance = balance;
		}

		public global::lorvinor.advertisement.services.IAdvertisementService _advertisementService;

		public global::britevex.shared.common.model.IBalance _balance;

		public override void onStart()
		{
			this._advertisementService.show().continueWith<object>(new global::haxe.lang.Closure(this, "onVideoShown", 809068629), null, null);
		}

		public virtual void onVideoShown(global::hxasync.Task<global::lorvinor.advertisement.services.data.AdvertisementServiceResult> task)
		{
			global::lorvinor.advertisement.services.data.AdvertisementServiceResult result = task.get_isSuccessed() ? task.get_result().@value : global::lorvinor.advertisement.services.data.AdvertisementServiceResult.Error(global::Std.@string(task.get_error()));
			if (result.index == 0)
			{
				this._balance.increaseBalance(global::haxe.lang.Runtime.toDouble(result.@params[0]));
			}
			this.complete(result);
		}
	}
}
