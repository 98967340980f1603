using Autofac;
using hxautofac;
namespace heat.lobby.promotions {
	/// <summary>
	/// Autofac module of the lobby promotion buttons: the shared button assets, log and filter of
	/// the lobby's buttons, and per panel its controller, model and button.
	/// </summary>
	public class PromotionsModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<PromotionButtonResourceMonitor>().SingleInstance();
			builder.RegisterType<PromotionsLogger>().As<IPromotionsLogger>().SingleInstance();
			builder.RegisterType<ThreeLastValidPromotionsWithTypeFilter>().As<IPromotionsFilter>();
			builder.RegisterType<PromotionsController>().ExternallyOwned();
			builder.RegisterType<PromotionsPanelController>().ExternallyOwned();
			builder.RegisterType<PromotionsPanelModel>().ExternallyOwned();
			builder.RegisterType<PromotionButtonPresenter>().ExternallyOwned();
		}
	}
}
