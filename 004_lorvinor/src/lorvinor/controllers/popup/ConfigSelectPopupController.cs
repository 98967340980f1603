/*
 * Shows the configuration picker. onInitialize creates the presenter through the factory, and
 * setup stores a configuration. onStart fills the presenter with the provider's list and shows its
 * popup through viewContext with the controller's stop token.
 * ConfigSelectPopupController_onStart_41__Fun receives the show task. onStart uses
 * _popupPresenter, so onInitialize has to run first.
 */
namespace lorvinor.controllers.popup
{
	/// <summary>
	/// The server picker: lists the configurations the configs list provider knows and ends with the
	/// one the player checked and played; closed without a choice, it ends with the configuration it
	/// was set up with.
	/// </summary>
	public class ConfigSelectPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.config.ConfigDto>, global::hxautofac.IInjectable
	{
		public ConfigSelectPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.config.IConfigsListProvider configsListProvider)
		{
			this._presenterFactory = presenterFactory;
			this._configsListProvider = configsListProvider;
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::lorvinor.config.IConfigsListProvider _configsListProvider;
		
		public global::lorvinor.presenters.popup.serverselect.ConfigSelectPopupPresenter _popupPresenter;
		
		public global::lorvinor.config.ConfigDto _config;
		
		public virtual void setup(global::lorvinor.config.ConfigDto config)
		{
			this._config = config;
		}
		
		
		public override void onInitialize()
		{
			this._popupPresenter = this._presenterFactory.createAndInitializePopup_pf_config_ConfigDto_heat_views_common_commonPopups_SceneServiceView_pf_presenters_popup_serverselect_ConfigSelectPopupPresenter(typeof(global::lorvinor.presenters.popup.serverselect.ConfigSelectPopupPresenter));
		}
		
		
		public override void onStart()
		{
			// The list is read from the provider each time the controller starts, not at
			// initialization, so it matches the provider when the popup opens.
			this._popupPresenter.setup(this._configsListProvider.getConfigsList());
			this.viewContext.show<global::lorvinor.config.ConfigDto>(this._popupPresenter.popup, this.get_stopToken(), default(global::sydenor.common.ui.IShowingBehavior), default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::lorvinor.controllers.popup.ConfigSelectPopupController_onStart_41__Fun(this), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
		public override void onDispose()
		{
			// The presenter is null if onInitialize never ran, and then nothing is disposed.
			// Otherwise the popup view is cast to GameComponent and disposed after the presenter.
			if (( this._popupPresenter != null ))
			{
				this._popupPresenter.dispose();
				((global::Evtero.Components.GameComponent) (this._popupPresenter.popup) ).Dispose();
			}
			
		}
		
		
	}
}
