using Autofac;
using hxautofac;
using lorvinor.serverpopup.igpromo;

namespace heat.igpromo {
	/// <summary>
	/// Autofac module for the in-game promotion at the table: its feature model and badge presenter.
	/// </summary>
	public class InGamePromotionModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			// One model per lifetime scope, shared by the table's features and the badge, as the
			// megabonus feature model is.
			builder.RegisterType<InGamePromotionFeatureModel>().InstancePerLifetimeScope().ExternallyOwned();
			builder.RegisterType<InGamePromotionPresenter>().ExternallyOwned();
		}
	}
}
