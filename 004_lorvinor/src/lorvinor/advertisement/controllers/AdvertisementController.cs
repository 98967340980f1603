/*
 * Creates the lobby's rewarded-video button asynchronously, mounts it on the right panel and keeps
 * its reward and visibility current, opening the offer popup controller on a tap. onInitialize
 * only starts the button's creation. Only when that succeeds does onButtonCreated wire the click,
 * video-ready and assets-loaded signals and start resource loading. As a result, the refresh
 * triggered by those signals runs only once _button is set. _popupController is the shared state
 * that limits the flow to one offer at a time: onButtonClicked sets it, and onAdvertisementDone
 * clears it and refreshes the button. onDispose unhooks the signals only if the button was
 * created.
 */
namespace lorvinor.advertisement.controllers
{
	/// <summary>
	/// The lobby's rewarded video button: put on the lobby's side panel once, it shows the chips a
	/// video gives and is visible while a video is available (checked again when one becomes
	/// ready and after each offer) once the offer's package (AdvertisementResourceMonitor) is
	/// loaded; a tap opens the rewarded video offer.
	/// </summary>
	public class AdvertisementController : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable
	{
		public AdvertisementController(global::lorvinor.advertisement.services.IAdvertisementService advertisementService, global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.lobby.presenters.RightPanelPresenter rightPanel, global::britevex.shared.ControllerFactory controllerFactory, global::lorvinor.advertisement.resources.AdvertisementResourceMonitor resourceMonitor)
		{
			this._advertisementService = advertisementService;
			this._presenterFactory = presenterFactory;
			this._rightPanel = rightPanel;
			this._controllerFactory = controllerFactory;
			this._resourceMonitor = resourceMonitor;
		}

		public global::lorvinor.advertisement.services.IAdvertisementService _advertisementService;

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::heat.lobby.presenters.RightPanelPresenter _rightPanel;

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::lorvinor.advertisement.resources.AdvertisementResourceMonitor _resourceMonitor;

		public global::lorvinor.advertisement.presenters.AdvertisementLobbyButtonPresenter _button;

		public global::lorvinor.advertisement.controllers.AdvertisementPopupController _popupController;

		public override void onInitialize()
		{
			// Creation is tied to the controller's dispose token. onButtonCreated receives the
			// task whether it succeeded or not.
			this._presenterFactory.createAndInitializeAsync_heat_views_lobby_selectTable_rewardedVideos_RewardedVideosView_pf_advertisement_presenters_AdvertisementLobbyButtonPresenter(typeof(global::lorvinor.advertisement.presenters.AdvertisementLobbyButtonPresenter), this.get_disposeToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onButtonCreated", 927851895), null, null);
		}

		public virtual void onButtonCreated(global::hxasync.Task<global::lorvinor.advertisement.presenters.AdvertisementLobbyButtonPresenter> task)
		{
			// On failure nothing is subscribed and _button stays null, so onStart and onDispose
			// skip their work and the button never appears.
			if (!(task.get_isSuccessed()))
			{
				return;
			}

			this._button = task.get_result().@value;
			this._rightPanel.getNextButtonContainer().AddChild(this._button.view);
			this._button.clicked.@add(new global::haxe.lang.Closure(this, "onButtonClicked", 537896502));
			this._advertisementService.get_videoReady().@add(new global::haxe.lang.Closure(this, "updateButton", 1503922395));
			// Both signals lead to the same refresh because visibility depends on both conditions,
			// a video being available and the assets being loaded.
			this._resourceMonitor.onAssetsLoadingFinished.@add(new global::haxe.lang.Closure(this, "updateButton", 1503922395));
			// Loading starts only after the finish listener is added, so its signal cannot be
			// missed. The direct updateButton call below covers the state as it is right now.
			this._resourceMonitor.loadResources();
			this.updateButton();
		}

		public override void onStart()
		{
			// onStart can run before the asynchronous creation has finished. In that case the
			// check skips the refresh, and onButtonCreated makes its own.
			if (( this._button != null ))
			{
				this.updateButton();
			}
		}

		public virtual void updateButton()
		{
			this._button.setupReward(this._advertisementService.getReward());
			// Both conditions must be true. Assets loaded with no video available gives false, and
			// a video available while assets are still loading also gives false. The empty
			// Null<int> passes no value to isAdvertisementAvailable.
			this._button.setVisible(this._resourceMonitor.get_assetsReady() && this._advertisementService.isAdvertisementAvailable(default(global::haxe.lang.Null<int>)));
		}

		/// <summary>
		/// One offer at a time.
		/// </summary>
		public virtual void onButtonClicked()
		{
			if (( this._popupController != null ))
			{
				return;
			}

			// The popup controller shares this controller's viewContext and is added as a child
			// before its result is awaited.
			this._popupController = this._controllerFactory.createEx<global::lorvinor.advertisement.controllers.AdvertisementPopupController>(typeof(global::lorvinor.advertisement.controllers.AdvertisementPopupController), null).withContext(this.viewContext).build();
			this.addController(this._popupController);
			this._popupController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onAdvertisementDone", 646623944), null, null);
		}

		public virtual void onAdvertisementDone(object task)
		{
			// This runs whatever the offer's result was. Clearing the field lets the next tap open
			// a new offer, and the refresh picks up any change in availability after the video.
			this.removeController(this._popupController);
			this._popupController.Dispose();
			this._popupController = null;
			this.updateButton();
		}

		public override void onDispose()
		{
			// When _button is null nothing was subscribed, so there is nothing to remove. Removal
			// passes new Closure objects with the same target, method name and number as those
			// added.
			if (( this._button != null ))
			{
				this._advertisementService.get_videoReady().@remove(new global::haxe.lang.Closure(this, "updateButton", 1503922395));
				this._resourceMonitor.onAssetsLoadingFinished.@remove(new global::haxe.lang.Closure(this, "updateButton", 1503922395));
				this._button.clicked.@remove(new global::haxe.lang.Closure(this, "onButtonClicked", 537896502));
				this._button.Dispose();
			}
		}
	}
}
