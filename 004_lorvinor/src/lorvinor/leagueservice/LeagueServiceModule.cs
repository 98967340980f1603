using Autofac;
using hxautofac;
namespace lorvinor.leagueservice {
	/// <summary>
	/// Autofac module of the league service: the service, shared by the lobby, the table and the
	/// league popups, and its server calls.
	/// </summary>
	public class LeagueServiceModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			// One service holds the league data for the whole app; the table reads playoff data and
			// trophies from it, the prize animations and the social center the league, through its
			// interfaces.
			builder.RegisterType<LeagueService>().AsSelf().As<IPlayoffsDataProvider>().As<IPlayoffTrophiesService>().As<global::lorvinor.data.providers.ILeagueDataProvider>().SingleInstance();
			builder.RegisterType<LeagueServiceConfigWrapper>().SingleInstance();
			builder.RegisterType<LeagueServiceCommunicator>().ExternallyOwned();
			builder.RegisterType<LeagueServiceRequestFactory>().As<ILeagueServiceRequestFactory>().ExternallyOwned();
		}
	}
}
