using Autofac;
using hxautofac;

namespace heat.gametable {
	/// <summary>
	/// Autofac module for this game's table: the features it starts with the table, the raise options
	/// its A/B test group sees and the slot machine at it.
	/// </summary>
	public class HeatGameTableModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<heat.gametable.features.HeatGameTableFeaturesProvider>().As<lorvinor.gametable.features.IGameTableFeaturesProvider>().ExternallyOwned();
			builder.RegisterType<lorvinor.gametable.actions.RaiseOptionsAbTestProvider>().As<lorvinor.gametable.actions.IRaiseOptionsAbTestProvider>().SingleInstance();
			builder.RegisterModule(new lorvinor.gametable.slotMachine.SlotMachineModule());
		}
	}
}
