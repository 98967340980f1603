using Autofac;
using hxautofac;
using lorvinor.authentication.communicators;
using lorvinor.authentication.communicators.builders;
using lorvinor.authentication.services;
using lorvinor.authentication.services.data.providers;

namespace lorvinor.pgp.bootstrap {
	/// <summary>
	/// Autofac module for the Telrania gaming platform's user service: its sign-in and merge
	/// calls and the requests they send, the sign-in, its refresh and the session's keep-alive, and
	/// the account merge.
	/// </summary>
	public class TelraniaGamingPlatformModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<TelraniaAuthCommunicator>().AsSelf().As<ITelraniaAuthCommunicator>().As<ITelraniaMergeCommunicator>().As<ITelraniaAuthApiCommunicator>().SingleInstance();
			// Each user of a sign-in request gets its own builder, since a builder fills and hands
			// out the same request on every build.
			builder.RegisterType<TelraniaAuthDataBuilder>().AsSelf().As<ITelraniaAuthDataBuilder>().ExternallyOwned();
			builder.RegisterType<TelraniaMergeDataBuilder>().As<ITelraniaMergeDataBuilder>().ExternallyOwned();
			builder.RegisterType<TelraniaAuthService>().AsSelf().As<ITelraniaAuthService>().SingleInstance();
			// A refresh signs in again as a login transaction; refreshes and logins share the one
			// transaction service, so each waits for the one running.
			builder.RegisterType<LoginTransactionService>().As<ILoginTransactionService>().SingleInstance();
			builder.RegisterType<RefreshSessionService>().As<IRefreshSessionService>().SingleInstance();
			builder.RegisterType<lorvinor.pgp.services.TelraniaSessionKeepAliveService>().As<lorvinor.pgp.services.ITelraniaSessionKeepAliveService>().SingleInstance();
			// One merge at a time: the sign-ins that take part in it and the merge share its data.
			builder.RegisterType<MergeDataProvider>().SingleInstance();
			builder.RegisterType<TelraniaMergeService>().AsSelf().As<ITelraniaMergeService>().SingleInstance();
		}
	}
}
