using Autofac;
using heat.bonus.serverintegration;
using hxautofac;
namespace heat.bonus {
	/// <summary>
	/// Autofac module of the user bonuses: the bonus service and its server calls.
	/// </summary>
	public class BonusFunctionalityTypesModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<BonusService>().SingleInstance();
			builder.RegisterType<BonusServiceCommunicator>().As<IBonusServiceCommunicator>().ExternallyOwned();
			builder.RegisterType<BonuseServiceRequestFactory>().As<IBonusServiceRequestFactory>().ExternallyOwned();
		}
	}
}
