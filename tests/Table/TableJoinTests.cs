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
    using Host = global::Tests.Engine.Host;

    /// <summary>
    /// A guest's way to a table and away from it against the game servers' stand-in, through the
    /// controllers the root controller builds from the container: registered at a lobby table of
    /// its stakes, brought back to that game by a restart, and gone from it after leaving.
    /// </summary>
    [Collection("TaskUtils")]
    public class TableJoinTests
    {
        private static IContainer Container(Client client)
        {
            var builder = new ContainerBuilder();
            builder.RegisterInstance(client.Poker);
            builder.RegisterInstance(client.User).As<global::lorvinor.data.providers.UserDataProvider>().As<global::lorvinor.data.memprovider.ICredentialsStorage>();
            builder.RegisterInstance(client.Manifest).As<global::lorvinor.data.memprovider.IApplicationManifest>();
            builder.RegisterInstance(client.Uris).As<global::lorvinor.servercommunication.uriprovider.IUriProvider>();
            builder.RegisterType<global::britevex.shared.ControllerFactory>();
            builder.RegisterSource(new AnyConcreteTypeNotAlreadyRegisteredSource(t => typeof(global::hxautofac.IInjectable).IsAssignableFrom(t)));
            return builder.Build();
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
            var container = Container(client);
            var controllers = container.Resolve<global::britevex.shared.ControllerFactory>();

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
        [Fact]
        public void A_hand_follows_the_rounds_the_server_sends_through_the_player_s_turns_to_the_winners_and_his_balance()
        {
            using var client = new Client();
            client.SignIn();
            var table = (LobbyTableDTO)((LobbyRoomDTO)client.Lobby().rooms[0]).tables[0];
            double me = client.User.userId;
            var container = Container(client);
            var controllers = container.Resolve<global::britevex.shared.ControllerFactory>();
            var register = controllers.createEx<RegisterGameController>(typeof(RegisterGameController), null).build();
            register.minBuyIn = table.minimumBuyIn;
            register.gameMode = "ph";
            PokerRoundInfoDTO round = Result(register).pokerRoundInfo;
            var communicator = container.Resolve<global::lorvinor.gametable.GameTableCacheableServerCommunicator>();
            var game = Host.NewGame();
            var model = new global::lorvinor.gametable.GameTableModel(new global::lorvinor.gametable.PlayerModel(), client.User, new global::lorvinor.gametable.players.PlayersTrackingLogic());
            var processor = new global::lorvinor.logic.GameTableProcessor(me, 5, game.FramePulse, new global::lorvinor.events.EventDispatcher(), model);

            int moves = 0;
            while (true)
            {
                // The stand-in's opponents move after a short wait: the round is asked for again until the player's turn or the hand's end.
                while (round.roundStatus != 4 && round.CurrentPlayerTurn != me)
                {
                    round = (PokerRoundInfoDTO)Game.Run(() => communicator.getPokerRoundAsync(me, round.GameId, round.id, round.Version, 10000, null)).@params[0];
                }
                Assert.True(processor.processRoundInfo(round, default(global::haxe.lang.Null<bool>)));
                Assert.Equal(round.id, processor.gameTableState.roundId);
                if (round.roundStatus == 4)
                {
                    break;
                }
                Assert.True(processor.isUsersTurn);
                Assert.Equal(16, processor.userState);
                processor.startTurnCountdown();
                Assert.True(processor.waitingForUserAction);
                processor.stopTurnCountdown();
                int move = round.OptionalActions.Actions.indexOf(1, default(global::haxe.lang.Null<int>)) >= 0 ? 1 : 2;
                var answer = Game.Run(() => communicator.makeActionAsync(me, processor.gameTableState.gameId, processor.gameTableState.roundId, move, 0, processor.gameTableState.getPokerRoundRequestTimeOut, null));
                round = ((MakeActionResponseDTO)answer.@params[0]).pokerRound;
                moves++;
            }

            Assert.True(moves > 0);
            Assert.False(processor.isUsersTurn);
            var winners = processor.getWinners(round);
            Assert.True(winners.length > 0);
            double won = Enumerable.Range(0, winners.length).Sum(i => ((PlayerInTableDTO)winners[i]).TotalWin);
            Assert.Equal(round.Pot, won);
            PlayerInTableDTO mine = processor.getCurrentUserInfo(round.Players);
            Assert.Equal(table.minimumBuyIn - round.BigBlind + mine.TotalWin, mine.Stack);

            var leave = controllers.createEx<LeaveGameController>(typeof(LeaveGameController), null).build();
            leave.set_gameId(global::Std.@string(round.GameId));
            Result(leave);
            Assert.Equal(round.totalChips + mine.Stack, client.Lobby().player.TotalChips);
        }
    }
}
