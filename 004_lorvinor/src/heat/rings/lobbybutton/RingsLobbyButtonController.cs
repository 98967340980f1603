/*
 * Chooses between a loading button and the rings button when the controller starts, and wires the
 * rings button to the popup and the popup to the video. onStart shows the rings button at once
 * when the assets are ready. Otherwise it puts up the loading button, listens for the resource
 * monitor's finish signal and starts the download. onAssetsLoaded swaps the loading button for the
 * rings button once the service reports the assets ready. onStop and onDispose undo the
 * subscription and release the views.
 */
namespace heat.rings.lobbybutton
{
	/// <summary>
	/// The lobby's rings button, a feature of the lobby in its canvas: while the rings assets
	/// download the loading button shows, then the rings button, whose click opens the rings popup;
	/// the popup's video button starts the rings video as a child of this controller.
	/// </summary>
	public class RingsLobbyButtonController : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable
	{
		public RingsLobbyButtonController(global::britevex.shared.UIFactory uiFactory, global::lorvinor.presenters.PresenterFactory presenterFactory, global::britevex.shared.IControllerFactory controllerFactory, global::heat.rings.RingsService ringsService, global::heat.rings.resources.RingsFeatureResourceMonitor resourceMonitor)
		{
			this._uiFactory = uiFactory;
			this._presenterFactory = presenterFactory;
			this._controllerFactory = controllerFactory;
			this._ringsService = ringsService;
			this._resourceMonitor = resourceMonitor;
		}
		
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::britevex.shared.IControllerFactory _controllerFactory;
		
		public global::heat.rings.RingsService _ringsService;
		
		public global::heat.rings.resources.RingsFeatureResourceMonitor _resourceMonitor;
		
		public global::heat.rings.lobbybutton.loading.RingsLoadingButtonPresenter _loadingButton;
		
		public global::heat.views.ext.rings.ringButton.SceneRingsLobbyButtonView _button;
		
		public override void onStart()
		{
			// With the assets ready, no loading button is made and no listener is added, so
			// onAssetsLoaded never runs.
			if (this._ringsService.get_assetsReady())
			{
				this.showButton();
				return;
			}
			
			this._loadingButton = this._presenterFactory.createAndInitialize_heat_views_lobby_selectTable_SceneRingDisabledView_heat_rings_lobbybutton_loading_RingsLoadingButtonPresenter(typeof(global::heat.rings.lobbybutton.loading.RingsLoadingButtonPresenter));
			this._canvas.AddChild(this._loadingButton.view);
			// The listener is added before loadResources starts, so a finish signalled during that
			// call still reaches onAssetsLoaded.
			this._resourceMonitor.onAssetsLoadingFinished.@add(new global::haxe.lang.Closure(this, "onAssetsLoaded", 941107367));
			this._ringsService.loadResources();
		}
		
		
		public override void onStop()
		{
			// Dropping the listener here keeps a late finish signal from swapping buttons on a
			// stopped controller.
			this._resourceMonitor.onAssetsLoadingFinished.@remove(new global::haxe.lang.Closure(this, "onAssetsLoaded", 941107367));
		}
		
		
		public virtual void onAssetsLoaded()
		{
			// A finish signal that arrives while the service still says not ready is ignored, and
			// the listener stays to wait for a later one.
			if (!this._ringsService.get_assetsReady())
			{
				return;
			}
			
			this._resourceMonitor.onAssetsLoadingFinished.@remove(new global::haxe.lang.Closure(this, "onAssetsLoaded", 941107367));
			this._loadingButton.setLoaded();
			this._loadingButton.view.Dispose();
			this._loadingButton.Dispose();
			// Cleared so that onDispose does not dispose it a second time.
			this._loadingButton = null;
			this.showButton();
		}
		
		
		public virtual void showButton()
		{
			this._button = this._uiFactory.createAndInitialize<global::heat.views.ext.rings.ringButton.SceneRingsLobbyButtonView>(typeof(global::heat.views.ext.rings.ringButton.SceneRingsLobbyButtonView));
			this._canvas.AddChild(this._button);
			// Removed again in onDispose before the button is disposed.
			this._button.ringBtn.Clicked += this.showRingsPopup;
		}
		
		
		/// <summary>
		/// The rings popup, until it closes; its video button starts the rings video.
		/// </summary>
		public virtual void showRingsPopup()
		{
			global::heat.rings.popup.RingsPopupPresenter popup = this._presenterFactory.createAndInitializePopup_Unit_heat_views_ext_rings_popup_mainScreen_SceneRingsPopupView_heat_rings_popup_RingsPopupPresenter(typeof(global::heat.rings.popup.RingsPopupPresenter));
			popup.playRingsVideo.@add(new global::haxe.lang.Closure(this, "playRingsVideo", 479523276));
			// The popup's show is tied to this controller's stop token, and the continuation
			// receives the popup and this controller.
			this.viewContext.show<global::Unit>(popup.popup, this.get_stopToken(), null, new global::haxe.lang.Null<bool>(false, true)).continueWith<object>(new global::heat.rings.lobbybutton.RingsLobbyButtonController_showRingsPopup_77__Fun(popup, this), null, null);
		}
		
		
		public virtual void playRingsVideo()
		{
			// Each press builds a new video controller that shares this controller's view context.
			this.addController(this._controllerFactory.createEx<global::sydenor.common.controllers.infra.ControllerBase>(typeof(global::heat.rings.ringsvideo.RingsVideoController), null).withContext(this.viewContext).build());
		}
		
		
		public override void onDispose()
		{
			// Still set when onStart made the loading button and onAssetsLoaded never swapped it
			// out.
			if (this._loadingButton != null)
			{
				this._loadingButton.view.Dispose();
				this._loadingButton.Dispose();
			}
			
			if (this._button != null)
			{
				this._button.ringBtn.Clicked -= this.showRingsPopup;
				this._button.Dispose();
			}
		}
		
		
	}
}
