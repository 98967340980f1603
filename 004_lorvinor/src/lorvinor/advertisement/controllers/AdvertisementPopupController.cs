/*
 * Runs the rewarded-video offer as a chain of asynchronous steps, each started from the previous
 * step's continuation, and completes with one AdvertisementServiceResult. onStart shows the offer
 * popup. onOfferClosed either completes or starts the video reward controller. onVideoDone either
 * completes at once or opens a reward or error popup, and onOutcomeTold completes after that
 * popup. _videoResult carries the video's outcome across the popup step. Each child controller is
 * removed and disposed before the next step starts, so only one child is active at a time.
 */
namespace lorvinor.advertisement.controllers
{
	/// <summary>
	/// The rewarded video offer: the chips a video gives; when the player chooses to watch, the
	/// video reward flow runs (VideoRewardController) and its outcome is told: the chips the
	/// server granted in the reward popup, a video that could not be shown or was not rewarded in
	/// the error popup. Ends with the flow's result, Closed when the offer was closed.
	/// </summary>
	public class AdvertisementPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.advertisement.services.data.AdvertisementServiceResult>, global::hxautofac.IInjectable
	{
		public AdvertisementPopupController(global::lorvinor.advertisement.services.IAdvertisementService advertisementService, global::lorvinor.advertisement.formatters.IVideoRewardAmountFormatter formatter, global::lorvinor.presenters.PresenterFactory presenterFactory, global::britevex.shared.ControllerFactory controllerFactory)
		{
			this._advertisementService = advertisementService;
			this._formatter = formatter;
			this._presenterFactory = presenterFactory;
			this._controllerFactory = controllerFactory;
		}

		public global::lorvinor.advertisement.services.IAdvertisementService _advertisementService;

		public global::lorvinor.advertisement.formatters.IVideoRewardAmountFormatter _formatter;

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::lorvinor.advertisement.presenters.AdvertisementPopupPresenter _presenter;

		public global::lorvinor.advertisement.controllers.VideoRewardController _videoRewardController;

		public global::sydenor.common.controllers.infra.ControllerBase _outcomePopup;

		/// <summary>
		/// Set in onVideoDone and read in onOutcomeTold, after the outcome popup has been closed.
		/// </summary>
		public global::lorvinor.advertisement.services.data.AdvertisementServiceResult _videoResult;

		public override void onStart()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_pf_advertisement_presenters_data_AdvertisementPopupResult_heat_views_ext_popupRewardedVideos_SceneRewardedVideosView_pf_advertisement_presenters_AdvertisementPopupPresenter(typeof(global::lorvinor.advertisement.presenters.AdvertisementPopupPresenter));
			this._presenter.setupReward(this._advertisementService.getReward());
			// The popup is shown under the stop token, and its task goes to onOfferClosed even
			// when it fails.
			this.viewContext.show<global::lorvinor.advertisement.presenters.data.AdvertisementPopupResult>(this._presenter.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::haxe.lang.Closure(this, "onOfferClosed", 1167211913), null, null);
		}

		public virtual void onOfferClosed(global::hxasync.Task<global::core.OperationResult<global::lorvinor.advertisement.presenters.data.AdvertisementPopupResult>> task)
		{
			// The presenter is disposed first, on every path, before the choice is read.
			this._presenter.dispose();
			global::core.OperationResult<global::lorvinor.advertisement.presenters.data.AdvertisementPopupResult> closed = ( (task.get_isSuccessed()) ? (task.get_result().@value) : (null) );
			// Anything other than a completed WATCH choice ends the offer as Closed. That includes
			// a failed show task, an incomplete result and any other choice.
			if (( ( closed == null ) || !(closed.isCompleted) || ( closed.@value != global::lorvinor.advertisement.presenters.data.AdvertisementPopupResult.WATCH ) ))
			{
				this.complete(global::lorvinor.advertisement.services.data.AdvertisementServiceResult.Closed);
				return;
			}

			// The video flow gets the same viewContext, so its popups go through the same context
			// as the offer.
			this._videoRewardController = this._controllerFactory.createEx<global::lorvinor.advertisement.controllers.VideoRewardController>(typeof(global::lorvinor.advertisement.controllers.VideoRewardController), null).withContext(this.viewContext).build();
			this.addController(this._videoRewardController);
			this._videoRewardController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onVideoDone", 174681470), null, null);
		}

		/// <summary>
		/// A video the player closed is told nothing.
		/// </summary>
		public virtual void onVideoDone(global::hxasync.Task<global::lorvinor.advertisement.services.data.AdvertisementServiceResult> task)
		{
			this.removeController(this._videoRewardController);
			this._videoRewardController.Dispose();
			// A failed task is turned into an Error carrying the task's error as a string, so the
			// branches below always have a value to test.
			this._videoResult = ( (task.get_isSuccessed()) ? (task.get_result().@value) : (global::lorvinor.advertisement.services.data.AdvertisementServiceResult.Error(global::Std.@string(task.get_error()))) );
			// Index 2 completes at once with no popup, and the result is passed on unchanged.
			if (( this._videoResult.index == 2 ))
			{
				this.complete(this._videoResult);
				return;
			}

			// For index 0, the first parameter is converted to a double and formatted as the
			// amount shown in the reward message.
			if (( this._videoResult.index == 0 ))
			{
				global::lorvinor.controllers.popup.SystemPopupController rewardPopup = this._controllerFactory.createEx<global::lorvinor.controllers.popup.SystemPopupController>(typeof(global::lorvinor.controllers.popup.SystemPopupController), null).withContext(this.viewContext).build();
				rewardPopup.setup(new global::lorvinor.presenters.popup.SystemPopupData(global::lorvinor.text.generated.LocalizedText_en.advertisementRewardMessage, this._formatter.formatRewardForPopup(global::haxe.lang.Runtime.toDouble(this._videoResult.@params[0])), default(string), default(string)));
				// _outcomePopup holds whichever popup was opened, so onOutcomeTold can remove and
				// dispose it without knowing its type.
				this._outcomePopup = rewardPopup;
				this.addController(rewardPopup);
				rewardPopup.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onOutcomeTold", 1431374726), null, null);
				return;
			}

			// Every other index reaches this generic error popup, and the Error's own text is not
			// shown to the player.
			global::lorvinor.controllers.ErrorPopupController errorPopup = this._controllerFactory.createEx<global::lorvinor.controllers.ErrorPopupController>(typeof(global::lorvinor.controllers.ErrorPopupController), null).withContext(this.viewContext).build();
			errorPopup.setup(new global::lorvinor.presenters.popup.SystemPopupData(global::lorvinor.text.generated.LocalizedText_en.defaultErrorPopupTitle, global::lorvinor.text.generated.LocalizedText_en.videoPlayingGenericError, default(string), default(string)));
			this._outcomePopup = errorPopup;
			this.addController(errorPopup);
			errorPopup.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onOutcomeTold", 1431374726), null, null);
		}

		public virtual void onOutcomeTold(object task)
		{
			this.removeController(this._outcomePopup);
			this._outcomePopup.Dispose();
			// Completes with the stored video result. The popup's own result is not used.
			this.complete(this._videoResult);
		}
	}
}
