using Autofac;
using hxautofac;

namespace heat.bootstrap {
	/// <summary>
	/// Autofac module for what this game sets apart from the shared code: its deep-link scheme,
	/// its way of choosing a table and its lobby's parts.
	/// </summary>
	public class HeatSpecificModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<heat.deeplink.HeatDeepLinkService>().As<lorvinor.deeplink.services.IDeepLinkService>().SingleInstance();
			builder.RegisterType<heat.lobby.HeatTableSelectionStrategy>().As<lorvinor.lobby.ITableSelectionStrategy>().ExternallyOwned();
			builder.RegisterType<heat.formatting.amount.HeatAmountFormatter>().As<heat.formatting.amount.IHeatAmountFormatter>().As<lorvinor.formatting.amount.IAmountFormatter>().As<lorvinor.formatting.chips.IChipsAmountFormatter>().SingleInstance();
			// The lobby's features, its rooms list's items, the table backgrounds, and the one side panel
			// the lobby's view sets up and disposes of, its features and video button placed in it.
			builder.RegisterType<heat.lobby.features.HeatLobbyFeaturesProvider>().As<heat.lobby.features.ILobbyFeaturesProvider>();
			builder.RegisterType<heat.lobby.rooms.RoomsListItemsFactory>().As<heat.lobby.rooms.IRoomsListItemsFactory>();
			builder.RegisterType<heat.data.providers.TableBackgroundProvider>().As<lorvinor.data.providers.ITableBackgroundProvider>().SingleInstance();
			builder.RegisterType<heat.lobby.presenters.RightPanelPresenter>().SingleInstance().ExternallyOwned();
		}
	}
}
