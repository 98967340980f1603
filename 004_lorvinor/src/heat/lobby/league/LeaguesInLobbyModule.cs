using Autofac;
using heat.lobby.league.leagueinfomenu;
using heat.lobby.league.prizespanel;
using heat.lobby.league.prizespanel.prizeslist;
using hxautofac;

namespace heat.lobby.league {
	/// <summary>
	/// Autofac module of the lobby's league panel: its controller and presenters, the league list
	/// it shows, the league info menu and the prizes panels; the prizes assets are watched once for
	/// the app.
	/// </summary>
	public class LeaguesInLobbyModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<LeaguesInLobbyController>().ExternallyOwned();
			builder.RegisterType<LeaguesInLobbyPresenter>().ExternallyOwned();
			builder.RegisterType<global::lorvinor.presenters.LeaguePlayersListView>().ExternallyOwned();
			builder.RegisterType<PrizesOnPlacesResourceMonitor>().SingleInstance();
			builder.RegisterType<LeagueInfoMenuPresenter>().ExternallyOwned();
			builder.RegisterType<LeagueInfoScreenLockPresenter>().ExternallyOwned();
			builder.RegisterType<ChipsOnlyLeaguePrizesPanelPresenter>().ExternallyOwned();
			builder.RegisterType<ChipsAndCrownsLeaguePrizesPanelPresenter>().ExternallyOwned();
			builder.RegisterType<LeagueChipsAndCrownsPrizeItemPresenter>().ExternallyOwned();
			builder.RegisterType<LeaguePrizeSeparatorPresenter>().ExternallyOwned();
		}
	}
}
