using Autofac;
using heat.rings.collectringspoints;
using heat.rings.communicator;
using heat.rings.formatting;
using heat.rings.ftue;
using heat.rings.gametablemission;
using heat.rings.gametablemission.crown;
using heat.rings.gametablemission.formatting;
using heat.rings.gametablemission.ftue;
using heat.rings.gametablemission.pointsanimation;
using heat.rings.gametablemission.ring;
using heat.rings.gametablemission.timer;
using heat.rings.popup;
using heat.rings.popup.format;
using heat.rings.resources;
using heat.rings.ringcompletion;
using heat.rings.ringsvideo;
using heat.rings.updates;
using hxautofac;
namespace heat.rings {
	/// <summary>
	/// Autofac module of the rings feature: the rings service with its server calls and ring
	/// updates, the feature's assets, texts and first-time hints, and the presenters of the rings
	/// popup, the table's mission panel and the ring points collect.
	/// </summary>
	public class RingsModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			// One service keeps the player's rings for the whole app; it starts a session on each
			// login, so it is created with the container.
			builder.RegisterType<RingsService>().AsSelf().As<IRingsAvailabilityProvider>().As<IRingsUpdatesNotifier>().As<IRingsDataProvider>().SingleInstance().AutoActivate();
			builder.RegisterType<RingUpdatesHandler>().SingleInstance();
			builder.RegisterType<RingsServerCommunicator>().As<IRingsServerCommunicator>().ExternallyOwned();
			builder.RegisterType<RingsServiceRequestFactory>().As<IRingsServiceRequestFactory>().ExternallyOwned();
			builder.RegisterType<RingsFeatureResourceMonitor>().SingleInstance();
			builder.RegisterType<CollectRingPointsResourceMonitor>().AsSelf().As<ICollectRingPointsResourceMonitor>().SingleInstance();
			builder.RegisterType<RingsScenePathProvider>().AsSelf().As<IRingsScenePathProvider>().SingleInstance();
			builder.RegisterType<RingsFormatter>().As<IRingsPointsFormatter>().As<IGameTableRingsMissionFormatter>().As<IRingsMissionProgressFormatter>().As<IRingsPopupFormatter>().SingleInstance();
			builder.RegisterType<AddPointsAnimationStrategy>().As<IAddPointsAnimationStrategy>().ExternallyOwned();
			builder.RegisterType<RingsFtueModel>().SingleInstance();
			builder.RegisterType<RingsMissionTooltipFtue>().ExternallyOwned();
			builder.RegisterType<RingsPopupPresenter>().ExternallyOwned();
			builder.RegisterType<PopupRingPresenter>().ExternallyOwned();
			builder.RegisterType<RingsFtuePresenter>().ExternallyOwned();
			builder.RegisterType<RingsPopupMoreInfoPresenter>().ExternallyOwned();
			builder.RegisterType<RingsPopupSoundsPresenter>().ExternallyOwned();
			builder.RegisterType<RingsPopupMoreInfoSoundsPresenter>().ExternallyOwned();
			builder.RegisterType<RingLockInfoPresenter>().ExternallyOwned();
			builder.RegisterType<GameTableRingsMissionPresenter>().ExternallyOwned();
			builder.RegisterType<GameTableMisisonSoundsPresenter>().ExternallyOwned();
			builder.RegisterType<GameTableRingsMissionTimerPresenter>().ExternallyOwned();
			builder.RegisterType<GameTableRingsMissionRingPresenter>().ExternallyOwned();
			builder.RegisterType<CrownPresenter>().ExternallyOwned();
			builder.RegisterType<RingsTooltipPresenter>().ExternallyOwned();
			builder.RegisterType<CollectRingsPointsSoundPresenter>().ExternallyOwned();
			builder.RegisterType<RingsVideoController>().ExternallyOwned();
			builder.RegisterType<RingAchievedController>().ExternallyOwned();
		}
	}
}
