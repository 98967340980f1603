using Autofac;
using hxautofac;
using lorvinor.serverpopup.igpromo;

namespace heat.igpromo {
	/// <summary>
	/// Autofac module for the in-game promotion at the table: its feature model, the badge presenter
	/// and the table feature that shows it.
	/// </summary>
	public class InGamePromotionModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			// One model per lifetime scope, shared by the table's features and the badge, as the
			// megabonus feature model is.
			builder.RegisterType<InGamePromotionFeatureModel>().InstancePerLifetimeScope().ExternallyOwned();
			builder.RegisterType<InGamePromotionPresenter>().ExternallyOwned();
			builder.RegisterType<InGamePromotionController>().ExternallyOwned();
		}
	}
}
