using Autofac;
using heat.rings.collectringspoints;
using heat.rings.communicator;
using heat.rings.formatting;
using heat.rings.ftue;
using heat.rings.gametablemission.formatting;
using heat.rings.gametablemission.pointsanimation;
using heat.rings.popup.format;
using heat.rings.resources;
using heat.rings.updates;
using hxautofac;
namespace heat.rings {
	/// <summary>
	/// Autofac module of the rings feature: the one rings service of the app (reached through its
	/// data, availability and updates interfaces) with its server calls and ring updates, the
	/// feature's assets, texts and first-time hints. Its presenters and controllers are concrete
	/// types the container makes as they are asked for.
	/// </summary>
	public class RingsModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<RingsService>().AsSelf().As<IRingsAvailabilityProvider>().As<IRingsUpdatesNotifier>().As<IRingsDataProvider>().SingleInstance();
			builder.RegisterType<RingUpdatesHandler>().SingleInstance();
			builder.RegisterType<RingsServerCommunicator>().As<IRingsServerCommunicator>().ExternallyOwned();
			builder.RegisterType<RingsServiceRequestFactory>().As<IRingsServiceRequestFactory>().ExternallyOwned();
			builder.RegisterType<RingsFeatureResourceMonitor>().SingleInstance();
			builder.RegisterType<CollectRingPointsResourceMonitor>().AsSelf().As<ICollectRingPointsResourceMonitor>().SingleInstance();
			builder.RegisterType<CollectRingPointsService>().As<ICollectRingPointsService>().ExternallyOwned();
			builder.RegisterType<RingsScenePathProvider>().AsSelf().As<IRingsScenePathProvider>().SingleInstance();
			builder.RegisterType<RingsFormatter>().As<IRingsPointsFormatter>().As<IGameTableRingsMissionFormatter>().As<IRingsMissionProgressFormatter>().As<IRingsPopupFormatter>().SingleInstance();
			builder.RegisterType<AddPointsAnimationStrategy>().As<IAddPointsAnimationStrategy>().ExternallyOwned();
			builder.RegisterType<RingsFtueModel>().SingleInstance();
			builder.RegisterType<PlayerRingView>().As<lorvinor.presenters.IPlayerRingView>().ExternallyOwned();
		}
	}
}
