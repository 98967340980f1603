using Autofac;
using hxautofac;

namespace heat.gametable {
	/// <summary>
	/// Autofac module for this game's table: the table model with the user's player model and the
	/// corner features' model (one each for the session, shared by the table's controllers, views
	/// and features), the features it starts with the table, the raise options its A/B test group
	/// sees, the level-up popup's texts and the slot machine at it.
	/// </summary>
	public class HeatGameTableModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<lorvinor.gametable.GameTableModel>().AsSelf().As<lorvinor.gametable.IGameTableModel>().InstancePerLifetimeScope().ExternallyOwned();
			builder.RegisterType<lorvinor.gametable.PlayerModel>().AsSelf().As<lorvinor.gametable.players.IPlayerModel>().InstancePerLifetimeScope().ExternallyOwned();
			builder.RegisterType<heat.gametable.features.HeatInGameFeaturesModel>().InstancePerLifetimeScope().ExternallyOwned();
			builder.RegisterType<heat.gametable.features.HeatGameTableFeaturesProvider>().As<lorvinor.gametable.features.IGameTableFeaturesProvider>().ExternallyOwned();
			builder.RegisterType<lorvinor.gametable.actions.RaiseOptionsAbTestProvider>().As<lorvinor.gametable.actions.IRaiseOptionsAbTestProvider>().SingleInstance();
			builder.RegisterType<heat.gametable.levelUp.HeatLevelUpPopupFormatter>().As<lorvinor.gametable.levelUp.ILevelUpPopupFormatter>().SingleInstance();
			builder.RegisterModule(new lorvinor.gametable.slotMachine.SlotMachineModule());
		}
	}
}
