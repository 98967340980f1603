using Autofac;
using hxautofac;
using lorvinor.gametable.slotMachine.communication;
using lorvinor.gametable.slotMachine.models;
using lorvinor.gametable.slotMachine.resources;
using lorvinor.gametable.slotMachine.views;

namespace lorvinor.gametable.slotMachine {
	/// <summary>
	/// Autofac module for the slot machine at the table: its server calls, start info, availability,
	/// container, total win and the shift its view gives the table's nodes, shared by the tables of the session, and the table feature that
	/// shows it. The game's own models are made per start info (SlotMachineController).
	/// </summary>
	public class SlotMachineModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<SlotMachineCommunicator>().AsSelf().As<ISpinCommunicator>().SingleInstance();
			builder.RegisterType<SlotGameIdProvider>().As<ISlotGameIdProvider>().SingleInstance();
			builder.RegisterType<SlotMachineFeatureEnabledProvider>().As<ISlotMachineFeatureEnabledProvider>().SingleInstance();
			builder.RegisterType<SlotGameLastSpinBetStorage>().As<ISlotGameLastSpinBetStorage>().SingleInstance();
			builder.RegisterType<SlotGameInitialBetSelectorModel>().As<ISlotGameInitialBetSelectorModel>().SingleInstance();
			builder.RegisterType<SlotMachineStartGameModel>().AsSelf().As<ISlotMachineStartGameModel>().SingleInstance();
			builder.RegisterType<SlotMachineResourceMonitor>().AsSelf().As<ISlotMachineResourceMonitor>().SingleInstance();
			builder.RegisterType<SlotFeatureAvailabilityModel>().As<ISlotFeatureAvailabilityModel>().SingleInstance();
			builder.RegisterType<SlotFreeSpinModel>().As<ISlotFreeSpinModel>().SingleInstance();
			builder.RegisterType<SlotMachineContainerModel>().As<ISlotMachineContainerModel>().As<ISlotContainerTotalWinCollectModel>().SingleInstance();
			builder.RegisterType<SlotGamePlayerBalanceSynchronizer>().As<IInGameSlotWinListener>().As<IPlayerBalanceSlotSynchronizer>().SingleInstance();
			builder.RegisterType<TotalWinModel>().As<ITotalWinModel>().SingleInstance();
			builder.RegisterType<SlotMachineShiftSyncronizationModel>().As<ISlotMachineShiftSyncronizationModel>().SingleInstance();
			builder.RegisterType<SlotMachineContainerPresenter>().ExternallyOwned();
			builder.RegisterType<SlotButtonPresenter>().ExternallyOwned();
			builder.RegisterType<SlotMachineController>().ExternallyOwned();
		}
	}
}
