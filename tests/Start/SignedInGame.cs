using System;
using System.Linq;
using Autofac;
using Stubs.Servers;

namespace Tests.Start
{
    using Client = global::Tests.ServerComm.StandInServerTests.Client;

    /// <summary>
    /// The started game on the stand-in where a guest signed in (the game stays at its login
    /// screen); a scope of its container takes the guest, the stand-in's addresses and config, and
    /// storage kept in memory.
    /// </summary>
    internal abstract class SignedInGame : StartedGame
    {
        public readonly Client Client;

        protected SignedInGame(Client client, Action<Client> prepare = null) : base(server: SignedIn(client, prepare))
        {
            Client = client;
        }

        private static GameServer SignedIn(Client client, Action<Client> prepare)
        {
            client.SignIn();
            prepare?.Invoke(client);
            return client.Server;
        }

        /// <summary>The guest the login signed in, the stand-in's addresses as the config gives them, and storage kept in memory.</summary>
        protected void RegisterSignedIn(ContainerBuilder builder)
        {
            builder.RegisterInstance(Client.User).As<lorvinor.data.providers.UserDataProvider>().As<lorvinor.data.providers.IUserDataProvider>().As<lorvinor.data.memprovider.ICredentialsStorage>();
            builder.RegisterInstance(Client.Uris).As<lorvinor.servercommunication.uriprovider.IUriProvider>();
            builder.RegisterInstance(Client.Config).As<lorvinor.dynamicconfig.DynamicConfigWrapper>().As<lorvinor.dynamicconfig.IProjectConfig>();
            builder.RegisterInstance(Client.Poker);
            builder.RegisterInstance(Client.Manifest).As<lorvinor.data.memprovider.IApplicationManifest>();
            builder.RegisterInstance(Tests.ServerComm.Answering.Storage()).As<lorvinor.storage.IStorage>();
        }

        /// <summary>The chips the stand-in keeps for the signed-in guest.</summary>
        public double ServerChips() => Client.Server.State.Players.Single(p => p.Id == (long)Client.User.userId).Chips;

        public override void Dispose()
        {
            base.Dispose();
            Client.Dispose();
        }
    }
}
