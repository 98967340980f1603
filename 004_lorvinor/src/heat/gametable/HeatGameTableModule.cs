using Autofac;
using hxautofac;

namespace heat.gametable {
	/// <summary>
	/// Autofac module for this game's table: the features it starts with the table.
	/// </summary>
	public class HeatGameTableModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<heat.gametable.features.HeatGameTableFeaturesProvider>().As<lorvinor.gametable.features.IGameTableFeaturesProvider>().ExternallyOwned();
		}
	}
}
