using lorvinor.advertisement.logic.data;
using lorvinor.advertisement.services.data;

namespace lorvinor.advertisement.services
{
	/// <summary>
	/// The game's rewarded video: it initializes the ads logic for the player, keeps the placement,
	/// daily cap and reward the lobby data configures, and shows a video. A video the player
	/// watched to the end is rewarded only once the game server confirms the ads network's reward
	/// event (IsIronSourceEventValid), asked again after a delay while it is not yet processed
	/// (VideoRewardPollingTriesCount times, VideoRewardPollingDelayMilliseconds apart).
	/// </summary>
	public class AdvertisementService : global::haxe.lang.HxObject, global::lorvinor.advertisement.services.IAdvertisementService, global::hxautofac.IInjectable
	{
		public AdvertisementService(global::haxe.lang.EmptyObject empty)
		{
		}

		public AdvertisementService(global::lorvinor.advertisement.logic.IAdvertisementLogic advertisementLogic, global::lorvinor.advertisement.communicators.IRewardVerificationCommunicator rewardVerificationCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::lorvinor.advertisement.counter.VideoAdsWatchCounter watchCounter)
		{
			global::lorvinor.advertisement.services.AdvertisementService.__hx_ctor_lorvinor_advertisement_services_AdvertisementService(this, advertisementLogic, rewardVerificationCommunicator, userDataProvider, projectConfig, watchCounter);
		}


		public static void __hx_ctor_lorvinor_advertisement_services_AdvertisementService(global::lorvinor.advertisement.services.AdvertisementService __hx_this, global::lorvinor.advertisement.logic.IAdvertisementLogic advertisementLogic, global::lorvinor.advertisement.communicators.IRewardVerificationCommunicator rewardVerificationCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::lorvinor.advertisement.counter.VideoAdsWatchCounter watchCounter)
		{
			__hx_this._advertisementLogic = advertisementLogic;
			__hx_this._rewardVerificationCommunicator = rewardVerificationCommunicator;
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._projectConfig = projectConfig;
			__hx_this._watchCounter = watchCounter;
			__hx_this._videoReady = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.resetConfiguration();
		}

		public global::lorvinor.advertisement.logic.IAdvertisementLogic _advertisementLogic;

		public global::lorvinor.advertisement.communicators.IRewardVerificationCommunicator _rewardVerificationCommunicator;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public global::lorvinor.dynamicconfig.IProjectConfig _projectConfig;

		public global::lorvinor.advertisement.counter.VideoAdsWatchCounter _watchCounter;

		public global::momo.signals.SignalBase0 _videoReady;

		public bool _isInitialized;

		public string _placementId;

		public int _cap;

		public double _reward;

		public virtual global::momo.signals.SignalBase0 get_videoReady()
		{
			return this._videoReady;
		}

		public virtual double getReward()
		{
			return this._reward;
		}

		/// <summary>
		/// Initializes the ads logic once; when a video can be shown after that, videoReady is
		/// emitted. A failed initialization leaves no video available.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> loadAdvertisement()
		{
			if (this._isInitialized)
			{
				this.initializePlacement();
				return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null);
			}
			return this._advertisementLogic.initialize(global::Std.@string(this._userDataProvider.userId), 0).continueWith<global::Unit>(new global::lorvinor.advertisement.services.AdvertisementService_loadAdvertisement_Fun(this), null, null);
		}

		public virtual void onInitialized(AdvertisementInitializationResult result)
		{
			if (result != AdvertisementInitializationResult.SUCCESS)
			{
				return;
			}
			this._isInitialized = true;
			this.initializePlacement();
			if (this.isAdvertisementAvailable(default(global::haxe.lang.Null<int>)))
			{
				this._videoReady.emit();
			}
		}

		public virtual void initializePlacement()
		{
			if (this._placementId != null)
			{
				this._advertisementLogic.initializePlacement(this._placementId);
			}
		}

		/// <summary>
		/// A video is available once the ads logic is initialized and has one, and while the player
		/// has not watched today's cap.
		/// </summary>
		public virtual bool isAdvertisementAvailable(global::haxe.lang.Null<int> type)
		{
			return this._isInitialized && this._advertisementLogic.get_isAvailable() && !this._watchCounter.isCapReached(this._cap);
		}

		/// <summary>
		/// NotAvailable without showing anything when no video is available.
		/// </summary>
		public virtual global::hxasync.Task<AdvertisementServiceResult> show()
		{
			if (!this.isAdvertisementAvailable(default(global::haxe.lang.Null<int>)))
			{
				return global::hxasync.Task<object>.forResult<AdvertisementServiceResult>(new global::haxe.lang.Null<AdvertisementServiceResult>(AdvertisementServiceResult.NotAvailable, true), null);
			}
			return this._advertisementLogic.show().continueWithTask<AdvertisementServiceResult>(new global::lorvinor.advertisement.services.AdvertisementService_show_Fun(this), null, null);
		}

		/// <summary>
		/// A video watched to the end counts towards today's cap and is then verified; the other
		/// outcomes are passed on.
		/// </summary>
		public virtual global::hxasync.Task<AdvertisementServiceResult> onShown(AdvertisementResult result)
		{
			switch (result.index)
			{
				case 0:
				{
					this._watchCounter.increment();
					return this.verifyReward(global::haxe.lang.Runtime.toString(result.@params[1]), this._projectConfig.getVideoRewardPollingTriesCount());
				}

				case 1:
				{
					return global::hxasync.Task<object>.forResult<AdvertisementServiceResult>(new global::haxe.lang.Null<AdvertisementServiceResult>(AdvertisementServiceResult.AnotherVideoInProgress, true), null);
				}

				case 2:
				{
					return global::hxasync.Task<object>.forResult<AdvertisementServiceResult>(new global::haxe.lang.Null<AdvertisementServiceResult>(AdvertisementServiceResult.Closed, true), null);
				}

				default:
				{
					return global::hxasync.Task<object>.forResult<AdvertisementServiceResult>(new global::haxe.lang.Null<AdvertisementServiceResult>(AdvertisementServiceResult.Error(global::haxe.lang.Runtime.toString(result.@params[0])), true), null);
				}
			}
		}

		/// <summary>
		/// Asks the server whether the reward event of this video (its dynamic user id) was
		/// processed: Rewarded with the server's amount when it was, asked again after the polling
		/// delay while tries are left, NotVerified after the last try or a failed request.
		/// </summary>
		public virtual global::hxasync.Task<AdvertisementServiceResult> verifyReward(string dynamicUserId, int triesLeft)
		{
			return this._rewardVerificationCommunicator.verifyReward(this._userDataProvider.userId, dynamicUserId, null).continueWithTask<AdvertisementServiceResult>(new global::lorvinor.advertisement.services.AdvertisementService_verifyReward_Fun(dynamicUserId, triesLeft, this), null, null);
		}

		public virtual global::hxasync.Task<AdvertisementServiceResult> onVerified(global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result, string dynamicUserId, int triesLeft)
		{
			if (result.index == 0)
			{
				global::lorvinor.advertisement.communicators.data.VerifyRewardResponseDTO response = (global::lorvinor.advertisement.communicators.data.VerifyRewardResponseDTO) result.@params[0];
				if (response.hasProcessedEvent)
				{
					return global::hxasync.Task<object>.forResult<AdvertisementServiceResult>(new global::haxe.lang.Null<AdvertisementServiceResult>(AdvertisementServiceResult.Rewarded(response.amount), true), null);
				}
				if (triesLeft > 1)
				{
					return global::hxasync.Task<object>.delay(this._projectConfig.getVideoRewardPollingDelayMilliseconds(), null).continueWithTask<AdvertisementServiceResult>(new global::lorvinor.advertisement.services.AdvertisementService_verifyReward_Fun_0(dynamicUserId, triesLeft - 1, this), null, null);
				}
			}
			return global::hxasync.Task<object>.forResult<AdvertisementServiceResult>(new global::haxe.lang.Null<AdvertisementServiceResult>(AdvertisementServiceResult.NotVerified, true), null);
		}

		/// <summary>
		/// The lobby data's settings: the placement to show, the videos a day and the reward.
		/// </summary>
		public virtual void updateConfiguration(string placementId, int cap, double reward)
		{
			this._placementId = placementId;
			this._cap = cap;
			this._reward = reward;
			if (this._isInitialized)
			{
				this.initializePlacement();
			}
		}

		/// <summary>
		/// No placement, no cap and no reward.
		/// </summary>
		public virtual void resetConfiguration()
		{
			this._placementId = null;
			this._cap = 0;
			this._reward = 0;
		}
	}
}
