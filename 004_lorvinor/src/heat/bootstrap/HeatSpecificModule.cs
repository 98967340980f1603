using Autofac;
using hxautofac;

namespace heat.bootstrap {
	/// <summary>
	/// Autofac module for what this game sets apart from the shared code: its deep-link scheme
	/// and its way of choosing a table.
	/// </summary>
	public class HeatSpecificModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<heat.deeplink.HeatDeepLinkService>().As<lorvinor.deeplink.services.IDeepLinkService>().SingleInstance();
			builder.RegisterType<heat.lobby.HeatTableSelectionStrategy>().As<lorvinor.lobby.ITableSelectionStrategy>().ExternallyOwned();
			builder.RegisterType<heat.formatting.amount.HeatAmountFormatter>().As<heat.formatting.amount.IHeatAmountFormatter>().As<lorvinor.formatting.amount.IAmountFormatter>().As<lorvinor.formatting.chips.IChipsAmountFormatter>().SingleInstance();
		}
	}
}
