/*
 * Wires TelraniaMergeService and MergeDataProvider through the platform's own Autofac module, with
 * the request manager, dispatcher and URI provider pointed at a loopback server, and checks the
 * merge's steps. A merge needs startMerge, then the Facebook target profile saved in
 * MergeDataProvider, and then performMerge. performMerge asks getMergeInfo.do and then merge.do,
 * each carrying both credentials, and endMerge clears the state. Without startMerge nothing is
 * sent, and a refusal stops the merge at the step that failed.
 */
using System.Linq;
using Tests.Infra;
using Tests.ServerComm;
using Autofac;
using Xunit;

namespace Tests.Start
{
    using global::lorvinor.authentication.communicators;
    using global::lorvinor.authentication.communicators.builders;
    using global::lorvinor.authentication.communicators.data;
    using global::lorvinor.authentication.services;
    using global::lorvinor.authentication.services.data.providers;

    /// <summary>
    /// A guest who connects Facebook has the guest account merged into the Facebook one by the
    /// user service.
    /// </summary>
    [Collection("TaskUtils")]
    public class MergeTests
    {
        /// <summary>
        /// The merge as the platform module wires it, against a user service at url.
        /// </summary>
        private static (TelraniaMergeService, MergeDataProvider) Merge(string url)
        {
            // The guest's credential, guest-1, is what every request body is later checked for.
            var guest = new TelraniaAuthRequestDTO();
            guest.credentialValue = "guest-1";
            var builder = new ContainerBuilder();
            builder.RegisterModule(new global::lorvinor.pgp.bootstrap.TelraniaGamingPlatformModule());
            var dispatcher = new global::lorvinor.events.EventDispatcher();
            // One dispatcher is shared by the request manager and the container's
            // IEventDispatcher.
            builder.RegisterInstance(new global::lorvinor.servercommunication.RequestManager(dispatcher)).AsSelf().As<global::lorvinor.servercommunication.IRequestManager>();
            builder.RegisterInstance(dispatcher).As<global::lorvinor.events.IEventDispatcher>();
            builder.RegisterInstance(new LoopbackUris(url)).As<global::lorvinor.servercommunication.uriprovider.IUriProvider>();
            // Registered by type, so the container builds the factory with the URI provider
            // registered above.
            builder.RegisterType<TelraniaAuthRequestFactory>();
            // The guest's own sign-in request, as the platform's sign-in builder gives it.
            builder.RegisterInstance(Answering.Make<ITelraniaAuthDataBuilder>((m, a) => guest)).As<ITelraniaAuthDataBuilder>();
            IContainer container = builder.Build();
            // Both are resolved from the same container.
            return (container.Resolve<TelraniaMergeService>(), container.Resolve<MergeDataProvider>());
        }

        private static void FacebookSignIn(MergeDataProvider mergeData)
        {
            var facebook = new TelraniaAuthRequestDTO();
            facebook.credentialValue = "fb-1";
            // Saved as the merge's target profile, the account the guest is merged into.
            mergeData.saveTargetProfile(facebook);
        }

        [Fact]
        public void TheServiceIsAskedAndThenMergesTheGuestIntoTheFacebookAccount()
        {
            using var server = new LoopbackServer(r => (200, "{\"service\":{\"statusCode\":0}}"));
            var (service, mergeData) = Merge(server.Url);

            service.startMerge();
            FacebookSignIn(mergeData);
            var result = Game.Run(() => service.performMerge(null));

            Assert.Equal("SUCCESS", result.getTag());
            // Query strings are cut off, so only the two paths and their order are compared.
            Assert.Equal(new[] { "/getMergeInfo.do", "/merge.do" }, server.Requests.Select(r => r.PathAndQuery.Split('?')[0]).ToArray());
            Assert.All(server.Requests, r => Assert.Contains("guest-1", r.Body));
            Assert.All(server.Requests, r => Assert.Contains("fb-1", r.Body));
            service.endMerge();
            // endMerge clears both the in-progress flag and the saved merge data.
            Assert.False(service.isMergeInProgress());
            Assert.False(mergeData.get_hasMergeData());
        }

        [Fact]
        public void NoMergeIsAskedForUnlessStartedAndARefusalEndsItAtItsStep()
        {
            using var server = new LoopbackServer(r => (200, "{\"service\":{\"statusCode\":-5,\"errorDescription\":\"Cannot merge\"}}"));
            var (service, mergeData) = Merge(server.Url);

            // Before startMerge, performMerge ends NOT_STARTED without sending any request.
            Assert.Equal("NOT_STARTED", Game.Run(() => service.performMerge(null)).getTag());
            Assert.Empty(server.Requests);

            service.startMerge();
            FacebookSignIn(mergeData);
            var refused = Game.Run(() => service.performMerge(null));

            // The refusal names the failed step, getMergeInfo, as its second parameter and carries
            // the server's statusCode -5 as the error code. merge.do is never asked.
            Assert.Equal(("ERROR", "getMergeInfo"), (refused.getTag(), (string)refused.@params[1]));
            Assert.Equal(-5, ((global::lorvinor.authentication.services.data.TelraniaAuthError)refused.@params[0]).errorCode);
            Assert.Single(server.Requests);
        }
    }
}
