using System;
using Xunit;

namespace Tests.ServerComm
{
    using global::lorvinor.authentication.communicators;
    using global::lorvinor.authentication.communicators.builders;
    using global::lorvinor.authentication.services;
    using global::lorvinor.data.dto;
    using global::lorvinor.data.providers;
    using global::lorvinor.dynamicconfig;
    using global::lorvinor.events;
    using global::lorvinor.servercommunication;
    using global::lorvinor.servercommunication.uriprovider;
    using global::Stubs.Servers;

    /// <summary>
    /// The game against the game servers' stand-in (stubs/GameServer) on a free port: the stored
    /// config selection points the game at the stand-in, whose config names its services; a guest
    /// signs in through the Telrania user service and the game server.
    /// </summary>
    [Collection("TaskUtils")]
    public class StandInServerTests
    {
        internal sealed class Client : IDisposable
        {
            public readonly GameServer Server;
            public readonly UserDataProvider User = new UserDataProvider(new EventDispatcher());
            public readonly CalneNorPokerCommunicator Poker = new CalneNorPokerCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher());
            public readonly global::lorvinor.data.memprovider.IApplicationManifest Manifest = Answering.Make<global::lorvinor.data.memprovider.IApplicationManifest>((m, a) => "VelvaDex/2.0");
            public readonly CsUriProvider Uris;
            public readonly DynamicConfigWrapper Config;

            /// <summary>dataDirectory holds the files the stand-in reads (popups.json), none by default.</summary>
            public Client(string dataDirectory = null)
            {
                Server = new GameServer(GameServer.FreePort(), dataDirectory);
                Server.Start();
                var storage = Answering.Storage();
                storage.save(DynamicConfigWrapper.SELECTED_CONFIG_URL, Server.BaseUrl + "mobile/config.json", global::lorvinor.storage.StorageMode.ExactKey);
                storage.save(DynamicConfigWrapper.SELECTED_CONFIG_NAME, "stand-in", global::lorvinor.storage.StorageMode.ExactKey);
                Config = new DynamicConfigWrapper(new AppDataProvider(), User, new global::lorvinor.config.ConfigsListProvider(), storage, new DynamicConfigParser());
                Game.Run(() => Config.loadConfig(null));
                Uris = new CsUriProvider(Config);
            }

            /// <summary>The login screen's guest sign-in, as the config's rollout picks it.</summary>
            public void SignIn()
            {
                var app = new AppDataProvider();
                var storage = Answering.Make<global::lorvinor.authentication.helpers.IAuthDataStorage>((m, a) => null);
                var tracking = Answering.Make<global::lorvinor.sessiontracking.ISessionTrackingService>((m, a) => null);
                var platform = Answering.Make<IPlatformDataProvider>((m, a) => m.Name.Contains("uid") || m.Name.Contains("Guid") ? "device-7" : null);
                var telrania = new TelraniaAuthService(new TelraniaAuthCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher(), new TelraniaAuthRequestFactory(Uris)), new TelraniaAuthDataBuilder(app, platform, User, storage, tracking), User);
                var builder = new AuthDataBuilder(app, User, storage, Answering.Storage(), Answering.Make<global::lorvinor.controllers.location.IGetUrlLogic>((m, a) => ""), tracking);
                var auth = new AuthService(new AuthCommunicator(Poker, new AuthRequestFactory(User, Manifest, User, Uris)), builder, telrania, new TelraniaAuthFeatureAvailabilityService(Config, platform), User);
                Assert.True(Game.Run(() => auth.authenticate(null)).success);
            }

            public void Dispose() => Server.Dispose();
        }
    }
}
