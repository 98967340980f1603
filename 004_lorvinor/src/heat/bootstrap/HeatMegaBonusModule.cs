/*
 * Registers the megabonus service, its config wrapper and server communication types with the
 * Autofac builder, along with the popup, indicator, leave-table confirmation and daily streak
 * promotion presenters and controllers.
 */
using Autofac;
using heat.megabonus;
using heat.megabonus.dailystreak;
using heat.megabonus.dailystreak.promotion;
using heat.megabonus.gameTable;
using hxautofac;
using lorvinor.logic.megabonus;
using lorvinor.servercommunication.megabonusservice;

namespace heat.bootstrap {
	public class HeatMegaBonusModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			// The service and config wrapper are single shared instances, so every presenter and
			// controller that resolves them gets the same object.
			builder.RegisterType<MegabonusService>().SingleInstance();
			builder.RegisterType<MegabonusConfigWrapper>().SingleInstance();
			// The communicator and request factory are built fresh on each resolve, and the
			// container does not dispose them.
			builder.RegisterType<MegabonusServiceCommunicator>().ExternallyOwned();
			builder.RegisterType<MegabonusServiceRequestFactory>().ExternallyOwned();

			builder.RegisterType<MegaBonusResourceMonitor>().SingleInstance();
			builder.RegisterType<MegaBonusPopupPresenter>().ExternallyOwned();
			builder.RegisterType<MegaBonusDailyStreakPopupPresenter>().ExternallyOwned();
			builder.RegisterType<MegaBonusWithActivateDailyStreakPopupPresenter>().ExternallyOwned();

			builder.RegisterType<MegaBonusController>().ExternallyOwned();
			builder.RegisterType<MegaBonusPopupController>().ExternallyOwned();

            builder.RegisterType<MegabonusLobbyIndicatorPresenter>().ExternallyOwned();
            builder.RegisterType<MegabonusTableIndicatorPresenter>().ExternallyOwned();
            builder.RegisterType<MegabonusLeaveTableConfirmationPresenter>().ExternallyOwned();
            builder.RegisterType<ActivateDailyStreakPromotionPopupController>().ExternallyOwned();
			builder.RegisterType<ActivateDailyStreakPromotionPopupPresenter>().ExternallyOwned();
            // InstancePerLifetimeScope shares one feature model among everything resolved in the
            // same lifetime scope, and each child scope gets a new one. ExternallyOwned keeps the
            // scope from disposing it when the scope ends.
            builder.RegisterType<MegabonusFeatureModel>().InstancePerLifetimeScope().ExternallyOwned();
		}
	}
}
