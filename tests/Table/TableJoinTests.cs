using System.Linq;
using Autofac;
using Autofac.Features.ResolveAnything;
using Xunit;

namespace Tests.Table
{
    using global::lorvinor.controllers;
    using global::lorvinor.data.dto;
    using Client = global::Tests.ServerComm.StandInServerTests.Client;
    using Game = global::Tests.ServerComm.Game;

    /// <summary>
    /// A guest's way to a table and away from it against the game servers' stand-in, through the
    /// controllers the root controller builds from the container: registered at a lobby table of
    /// its stakes, brought back to that game by a restart, and gone from it after leaving.
    /// </summary>
    [Collection("TaskUtils")]
    public class TableJoinTests
    {
        private static global::britevex.shared.ControllerFactory Controllers(Client client)
        {
            var builder = new ContainerBuilder();
            builder.RegisterInstance(client.Poker);
            builder.RegisterInstance(client.User).As<global::lorvinor.data.providers.UserDataProvider>().As<global::lorvinor.data.memprovider.ICredentialsStorage>();
            builder.RegisterInstance(client.Manifest).As<global::lorvinor.data.memprovider.IApplicationManifest>();
            builder.RegisterInstance(client.Uris).As<global::lorvinor.servercommunication.uriprovider.IUriProvider>();
            builder.RegisterType<global::britevex.shared.ControllerFactory>();
            builder.RegisterSource(new AnyConcreteTypeNotAlreadyRegisteredSource(t => typeof(global::hxautofac.IInjectable).IsAssignableFrom(t)));
            return builder.Build().Resolve<global::britevex.shared.ControllerFactory>();
        }

        /// <summary>Starts the controller under a running parent, as the root controller adds it, and waits for its result.</summary>
        private static T Result<T>(global::sydenor.common.controllers.infra.ControllerWithResultBase<T> controller)
        {
            return Game.Run(() =>
            {
                var root = new global::sydenor.common.controllers.infra.ControllerBase();
                root.start();
                root.addController(controller);
                return controller.get_result();
            });
        }

        private static PlayerInTableDTO Seat(PokerRoundInfoDTO round, double userId)
        {
            return Enumerable.Range(0, round.Players.length).Select(i => (PlayerInTableDTO)round.Players[i]).SingleOrDefault(p => p.PokerPlayerId == userId);
        }

        [Fact]
        public void A_lobby_table_seats_the_player_with_its_minimum_a_restart_brings_him_back_and_leaving_takes_him_away()
        {
            using var client = new Client();
            client.SignIn();
            var table = (LobbyTableDTO)((LobbyRoomDTO)client.Lobby().rooms[0]).tables[0];
            double me = client.User.userId;
            var controllers = Controllers(client);

            var register = controllers.createEx<RegisterGameController>(typeof(RegisterGameController), null).build();
            register.minBuyIn = table.minimumBuyIn;
            register.gameMode = "ph";
            PokerRoundInfoDTO seated = Result(register).pokerRoundInfo;
            Assert.Equal(table.minimumBuyIn, Seat(seated, me).InitialStack);

            var continued = controllers.createEx<ContinueGameController>(typeof(ContinueGameController), null).build();
            continued.set_gameId(global::Std.@string(seated.GameId));
            ContinueGameResult back = Result(continued);
            Assert.Equal(seated.GameId, back.pokerRoundInfo.GameId);
            Assert.NotNull(Seat(back.pokerRoundInfo, me));
            Assert.NotNull(back.chat);

            var leave = controllers.createEx<LeaveGameController>(typeof(LeaveGameController), null).build();
            leave.set_gameId(global::Std.@string(seated.GameId));
            Result(leave);
            var gone = controllers.createEx<ContinueGameController>(typeof(ContinueGameController), null).build();
            gone.set_gameId(global::Std.@string(seated.GameId));
            Assert.Null(Seat(Result(gone).pokerRoundInfo, me));
        }
    }
}
