using Autofac;
using hxautofac;

namespace heat.bootstrap {
	/// <summary>
	/// Autofac module for what this game sets apart from the shared code: its deep-link scheme,
	/// its way of choosing a table and its lobby (the lobby controller the root controller builds,
	/// its features, and the one side panel its view and the rewarded video button share).
	/// </summary>
	public class HeatSpecificModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<heat.deeplink.HeatDeepLinkService>().As<lorvinor.deeplink.services.IDeepLinkService>().SingleInstance();
			builder.RegisterType<heat.lobby.HeatTableSelectionStrategy>().As<lorvinor.lobby.ITableSelectionStrategy>().ExternallyOwned();
			builder.RegisterType<heat.lobby.HeatLobbyController>().As<lorvinor.controllers.lobby.BaseLobbyController>().ExternallyOwned();
			builder.RegisterType<heat.lobby.features.HeatLobbyFeaturesProvider>().As<heat.lobby.features.ILobbyFeaturesProvider>().ExternallyOwned();
			builder.RegisterType<heat.lobby.presenters.RightPanelPresenter>().SingleInstance();
			builder.RegisterType<heat.formatting.amount.HeatAmountFormatter>().As<heat.formatting.amount.IHeatAmountFormatter>().As<lorvinor.formatting.amount.IAmountFormatter>().As<lorvinor.formatting.chips.IChipsAmountFormatter>().SingleInstance();
		}
	}
}
