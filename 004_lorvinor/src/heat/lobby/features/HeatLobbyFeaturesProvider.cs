namespace heat.lobby.features
{
	/// <summary>
	/// The lobby's features, each a controller the lobby builds and runs as its child: the two
	/// promotion buttons, each in its own container of the lobby's side panel, and the personal
	/// offers, the league panel on the lobby's view and the rings button in its place (the lobby gives
	/// each its screen). Called once the lobby's view has set the
	/// side panel up.
	/// </summary>
	public class HeatLobbyFeaturesProvider : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::heat.lobby.features.ILobbyFeaturesProvider
	{
		public HeatLobbyFeaturesProvider(global::haxe.lang.EmptyObject empty)
		{
		}

		public HeatLobbyFeaturesProvider(global::britevex.shared.IControllerFactory controllerFactory, global::heat.lobby.presenters.RightPanelPresenter rightPanel)
		{
			global::heat.lobby.features.HeatLobbyFeaturesProvider.__hx_ctor_heat_lobby_features_HeatLobbyFeaturesProvider(this, controllerFactory, rightPanel);
		}

		public static void __hx_ctor_heat_lobby_features_HeatLobbyFeaturesProvider(global::heat.lobby.features.HeatLobbyFeaturesProvider __hx_this, global::britevex.shared.IControllerFactory controllerFactory, global::heat.lobby.presenters.RightPanelPresenter rightPanel)
		{
			__hx_this._controllerFactory = controllerFactory;
			__hx_this._rightPanel = rightPanel;
		}

		public global::britevex.shared.IControllerFactory _controllerFactory;

		public global::heat.lobby.presenters.RightPanelPresenter _rightPanel;

		/// <summary>
		/// ControllerBuilder&lt;ControllerBase&gt; each.
		/// </summary>
		public virtual global::Array<object> createLobbyFeaturesControllersBuilders()
		{
			return new global::Array<object>(new object[]{this.createPromotionsBuilder(global::heat.lobby.promotions.PromotionsConfigs.FirstButtonConfig), this.createPromotionsBuilder(global::heat.lobby.promotions.PromotionsConfigs.SecondButtonConfig), this._controllerFactory.createEx<global::sydenor.common.controllers.infra.ControllerBase>(typeof(global::heat.personalOffers.PersonalOffersController), null), this._controllerFactory.createEx<global::sydenor.common.controllers.infra.ControllerBase>(typeof(global::heat.lobby.league.LeaguesInLobbyController), null), this._controllerFactory.createEx<global::sydenor.common.controllers.infra.ControllerBase>(typeof(global::heat.rings.lobbybutton.RingsLobbyButtonController), null)});
		}

		public virtual global::britevex.shared.ControllerBuilder<global::sydenor.common.controllers.infra.ControllerBase> createPromotionsBuilder(global::heat.lobby.promotions.PromotionsConfigs configs)
		{
			return this._controllerFactory.createExWithTypedParam<global::sydenor.common.controllers.infra.ControllerBase, global::heat.lobby.promotions.PromotionsConfigs>(typeof(global::heat.lobby.promotions.PromotionsController), typeof(global::heat.lobby.promotions.PromotionsConfigs), configs, null).withCanvas(this._rightPanel.getNextButtonContainer());
		}
	}
}
