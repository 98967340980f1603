/*
 * Registers this game's server popup types in an Autofac ContainerBuilder, on top of the
 * registrations from ServerPopupModule. Four services are bound to interfaces as single instances,
 * so every resolve of one of those interfaces returns the same object. The six mission popup
 * controllers and six presenters are registered as their own types and marked ExternallyOwned, so
 * the container does not dispose them and whoever resolves them has to.
 */
namespace heat.serverpopup
{
	/// <summary>
	/// The server popups of this game: those of ServerPopupModule, and the game's mission popups
	/// (their controllers by layout through HeatMissionPopupFactory, their presenters and the
	/// amounts their texts show), the new in-app offers' text lines by font, and where a popup's unlocked room is read.
	/// </summary>
	public class HeatServerPopupModule : global::lorvinor.serverpopup.ServerPopupModule
	{
		public override void configureInjections(global::Autofac.ContainerBuilder builder)
		{
			// The base registrations come first; in Autofac the last registration for a service
			// becomes its default, so the bindings below override any base binding of the same
			// interfaces.
			base.configureInjections(builder);
			// Mission popups are built by HeatMissionPopupFactory whenever IMissionPopupFactory is
			// resolved.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.HeatMissionPopupFactory)).As(new global::System.Type[]{typeof(global::lorvinor.serverpopup.mission.IMissionPopupFactory)}).SingleInstance();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.newinapp.HeatNewInAppTextLinePresenterFactory)).As(new global::System.Type[]{typeof(global::lorvinor.serverpopup.newinapp.INewInAppTextLinePresenterFactory)}).SingleInstance();
			// Every IXmlDynamicTextAmountFormatter resolved from this container is this one shared
			// mission popup formatter.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.formatter.HeatMissionPopupAmountFormatter)).As(new global::System.Type[]{typeof(global::lorvinor.xml.IXmlDynamicTextAmountFormatter)}).SingleInstance();
			// The unlocked room extractor is the lorvinor implementation, bound here to its
			// interface.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.roomunlocked.UnlockedRoomIdExtractor)).As(new global::System.Type[]{typeof(global::lorvinor.serverpopup.roomunlocked.IUnlockedRoomIdExtractor)}).SingleInstance();
			// Without SingleInstance, each resolve of these controllers and presenters creates a
			// new instance.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.simple.SimpleMissionPopupController)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.special.SpecialMissionPopupController)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.timer.TimerMissionPopupController)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.reward.CollectRewardMissionPopupController)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.instantreward.InstantRewardBigMissionPopupController)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.instantreward.InstantRewardSmallMissionPopupController)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.simple.SimpleMissionPopupPresenter)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.special.SpecialMissionPopupPresenter)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.timer.TimerMissionPopupPresenter)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.reward.CollectRewardMissionPopupPresenter)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.instantreward.InstantRewardBigMissionPopupPresenter)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::heat.serverpopup.mission.instantreward.InstantRewardSmallMissionPopupPresenter)).ExternallyOwned();
		}
	}
}
