/*
 * Registers league types with an Autofac container builder: logo and league info resource
 * monitors, the league info popup with its page and benefit presenters, the prize pool and player
 * prize increase animation services, their state storages and factories, and their Ab config
 * types. It then adds two nested modules. Load only decides each type's lifetime and the service
 * it can be resolved as; no registered type is built until something resolves it.
 */
using Autofac;
using heat.assets;
using heat.leagueinfo;
using heat.leagueinfo.presenters;
using heat.leagues;
using heat.lobby.league;
using heat.lobby.league.prizepool;
using heat.lobby.league.prizespanel;
using heat.lobby.league.prizespanel.prizeincreaseanimation;
using hxautofac;
using lorvinor.formatting.multiplier;
using lorvinor.leagues.leagueinfo;
using lorvinor.leagues.prize.increaseanimation;
using lorvinor.leagueservice;

namespace heat.bootstrap {
	public class HeatLeaguesModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			// ExternallyOwned stops the container from disposing what it creates, so whoever
			// resolves the instance owns its cleanup. With no lifetime call, each resolve builds a
			// new instance.
			builder.RegisterType<LeagueResourcesConfig>().ExternallyOwned();
			// SingleInstance builds the monitor on first resolve and then hands that same object
			// to every consumer.
			builder.RegisterType<LeagueLogosGeneralResourceMonitor>().SingleInstance();
			builder.RegisterType<LeagueLogosResourceMonitor>().SingleInstance();
			builder.RegisterType<LeagueLogosHelper>().ExternallyOwned();
			builder.RegisterType<PlayerLeagueWingsViewLogic>().ExternallyOwned();
			builder.RegisterType<LeagueInfoResourceMonitor>().SingleInstance();
			builder.RegisterType<LeagueInfoPopupController>().ExternallyOwned();
			builder.RegisterType<LeagueInfoPopupPresenter>().ExternallyOwned();
			builder.RegisterType<LeagueInfoPopupPresenter>().ExternallyOwned();
			builder.RegisterType<LeagueInfoPage1Presenter>().ExternallyOwned();
			builder.RegisterType<LeagueInfoPage2Presenter>().ExternallyOwned();
			builder.RegisterType<LeagueInfoPage3Presenter>().ExternallyOwned();
			builder.RegisterType<LeagueInfoPage4Presenter>().ExternallyOwned();
			builder.RegisterType<LeagueBenefitsItemPresenter>().ExternallyOwned();

			// As<> registers the wrapper only under the interface, so consumers must depend on
			// ILeagueInfoMultiplierFormatter; resolving the concrete wrapper type would fail.
			builder.RegisterType<DashIfNoMultiplierFormatterWrapper>().As<ILeagueInfoMultiplierFormatter>().ExternallyOwned();

			builder.RegisterType<PrizeIncreaseAnimationStrategy>().As<IPrizeIncreaseAnimationStrategy>().ExternallyOwned();

			builder.RegisterType<PrizeIncreaseAnimationStateStorage>().As<IPrizeIncreaseAnimationStateStorage>().ExternallyOwned();
			builder.RegisterType<PrizePoolIncreaseAnimationService>().As<IPrizePoolIncreaseAnimationService>().ExternallyOwned();
			builder.RegisterType<PrizePoolPresenter>().ExternallyOwned();
			builder.RegisterType<PrizePoolIncreaseAnimationStrategyFactory>().ExternallyOwned();

			builder.RegisterType<PlayersPrizeAnimationStateStorage>().As<IPlayersPrizeAnimationStateStorage>().ExternallyOwned();
			builder.RegisterType<PlayerPrizeIncreaseAnimationService>().As<IPlayerPrizeIncreaseAnimationService>().ExternallyOwned();
			builder.RegisterType<PlayerPrizeIncreaseAnimationFactory>().As<IPlayerPrizeIncreaseAnimationFactory>().ExternallyOwned();

			builder.RegisterType<PrizeModel>().ExternallyOwned();
			
			builder.RegisterType<PrizePoolIncreaseAnimationAbConfig>().ExternallyOwned();
			builder.RegisterType<PlayerPrizeIncreaseAnimationAbConfig>().ExternallyOwned();

			// The nested modules' registrations are added after the ones above. If they register a
			// service already registered here, Autofac's default is that the later registration
			// wins.
			builder.RegisterModule(new LeagueServiceModule());
			builder.RegisterModule(new LeaguesInLobbyModule());
		}
	}
}
