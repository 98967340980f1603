using Autofac;
using hxautofac;
using lorvinor.authentication.communicators;
using lorvinor.authentication.communicators.builders;
using lorvinor.authentication.services;
using lorvinor.authentication.services.data.providers;

namespace lorvinor.pgp.bootstrap {
	/// <summary>
	/// Autofac module for the Telrania gaming platform's user service: its sign-in and merge
	/// calls and the requests they send, and the account merge.
	/// </summary>
	public class TelraniaGamingPlatformModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<TelraniaAuthCommunicator>().As<ITelraniaAuthCommunicator>().As<ITelraniaMergeCommunicator>().As<ITelraniaAuthApiCommunicator>().SingleInstance();
			// Each user of a sign-in request gets its own builder, since a builder fills and hands
			// out the same request on every build.
			builder.RegisterType<TelraniaAuthDataBuilder>().As<ITelraniaAuthDataBuilder>().ExternallyOwned();
			builder.RegisterType<TelraniaMergeDataBuilder>().As<ITelraniaMergeDataBuilder>().ExternallyOwned();
			// One merge at a time: the sign-ins that take part in it and the merge share its data.
			builder.RegisterType<MergeDataProvider>().SingleInstance();
			builder.RegisterType<TelraniaMergeService>().AsSelf().As<ITelraniaMergeService>().SingleInstance();
		}
	}
}
