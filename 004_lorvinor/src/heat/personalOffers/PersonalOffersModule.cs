using Autofac;
using hxautofac;
using heat.personalOffers.formatters;
using heat.personalOffers.lobby;
namespace heat.personalOffers {
	/// <summary>
	/// Autofac module of the personal offers: the one offer model the lobby feature and the lobby
	/// button share, the button and its time formatter.
	/// </summary>
	public class PersonalOffersModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<PersonalOfferModel>().SingleInstance();
			builder.RegisterType<PersonalOffersFormatter>().As<IPersonalOffersFormatter>().SingleInstance();
			builder.RegisterType<PersonalOfferLobbyButtonPresenter>().ExternallyOwned();
			builder.RegisterType<PersonalOffersController>().ExternallyOwned();
		}
	}
}
