/*
 * Registers the advertisement feature's classes with an Autofac container builder when the module
 * is loaded. The two services, the resource monitor, the watch counter and the reward formatter
 * are registered as single shared instances. Presenters, controllers, the reward-verification
 * communicator and the mobile advertisement logic get a new instance on each resolve. Several
 * registrations are marked externally owned, so the container does not dispose those instances.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;

namespace lorvinor.advertisement.bootstrap {
	public class AdvertisementModule : global::Autofac.Module, global::hxautofac.IInjectable {
		
		public AdvertisementModule() {
		}
		
		
		/// <summary>
		/// Registration order has no effect on resolution here, because each type is registered
		/// once. Each `As` call makes the type resolvable only through the listed interface.
		/// </summary>
		protected override void Load(global::Autofac.ContainerBuilder builder) {
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.advertisement.resources.AdvertisementResourceMonitor)).SingleInstance();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.advertisement.counter.VideoAdsWatchCounter)).SingleInstance();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.advertisement.formatters.VideoRewardAmountFormatter)).As(new global::System.Type[]{typeof(global::lorvinor.advertisement.formatters.IVideoRewardAmountFormatter)}).SingleInstance();
			// This service is both shared and externally owned: the container hands out one
			// instance but leaves its disposal to whoever holds it.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.advertisement.services.AdvertisementService)).As(new global::System.Type[]{typeof(global::lorvinor.advertisement.services.IAdvertisementService)}).SingleInstance().ExternallyOwned();
			// Because `As` replaces the default exposure, this class can be resolved only through
			// `IGetLobbyBlockerService`, not by its own type.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.advertisement.services.AdvertisementTransactionService)).As(new global::System.Type[]{typeof(global::lorvinor.lobby.IGetLobbyBlockerService)}).SingleInstance();
			// Registrations without `SingleInstance` use Autofac's default lifetime, so every
			// resolve builds a fresh object. `ExternallyOwned` keeps the container from tracking
			// these objects for disposal.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.advertisement.presenters.AdvertisementPopupPresenter)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.advertisement.controllers.AdvertisementPopupController)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.advertisement.controllers.VideoRewardController)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.advertisement.presenters.AdvertisementLobbyButtonPresenter)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.advertisement.controllers.AdvertisementController)).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.advertisement.communicators.RewardVerificationCommunicator)).As(new global::System.Type[]{typeof(global::lorvinor.advertisement.communicators.IRewardVerificationCommunicator)}).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.advertisement.logic.MobileAdvertisement)).As(new global::System.Type[]{typeof(global::lorvinor.advertisement.logic.IAdvertisementLogic)}).ExternallyOwned();
		}
		
		
	}
}



#pragma warning restore 109
