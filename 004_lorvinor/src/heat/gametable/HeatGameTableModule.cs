using Autofac;
using hxautofac;

namespace heat.gametable {
	/// <summary>
	/// Autofac module for this game's table: the features it starts with the table and the slot
	/// machine at it.
	/// </summary>
	public class HeatGameTableModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<heat.gametable.features.HeatGameTableFeaturesProvider>().As<lorvinor.gametable.features.IGameTableFeaturesProvider>().ExternallyOwned();
			builder.RegisterModule(new lorvinor.gametable.slotMachine.SlotMachineModule());
		}
	}
}
