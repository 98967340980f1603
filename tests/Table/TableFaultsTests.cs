using System;
using System.Linq;
using Tests.Start;
using Xunit;

namespace Tests.Table
{
    /// <summary>
    /// At the table from the start: after the leave popup's NO the back key still asks to leave; a move
    /// picked with its checkbox while an opponent is to move is played when the turn comes.
    /// </summary>
    [Collection("TaskUtils")]
    public class TableFaultsTests
    {
        [Fact]
        public void After_no_on_the_leave_popup_the_back_key_asks_again()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            var lobby = game.Find<global::heat.lobby.HeatLobbyController>();
            Stubs.Servers.Stakes stakes = game.Server.State.AllStakes.OrderBy(s => s.MinBuyIn).First();
            game.OnGame(() => lobby.showBuyInPopup(stakes.Id, "ph", stakes.MinBuyIn, stakes.MaxBuyIn, stakes.BigBlind, 2));
            game.Tap("btnBuyIn");
            StartedGame.WaitUntil(() => game.Shows("btn0"), "the table", game.Game);

            for (int i = 0; i < 2; i++)
            {
                game.Back();
                StartedGame.WaitUntil(() => game.Shows("titleTxt: ROUND IN PROGRESS"), "the leave popup", game.Game);
                game.Tap("btn2");
                StartedGame.WaitUntil(() => !game.Shows("titleTxt: ROUND IN PROGRESS"), "the popup closed", game.Game);
            }
            Assert.NotEqual(0, game.Player.GameId);
        }

        [Fact]
        public void A_move_picked_while_an_opponent_is_to_move_is_played_when_the_turn_comes()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            var player = game.Player;
            var lobby = game.Find<global::heat.lobby.HeatLobbyController>();
            Stubs.Servers.Stakes stakes = game.Server.State.AllStakes.OrderBy(s => s.MinBuyIn).First();
            game.OnGame(() => lobby.showBuyInPopup(stakes.Id, "ph", stakes.MinBuyIn, stakes.MaxBuyIn, stakes.BigBlind, 2));
            game.Tap("btnBuyIn");
            StartedGame.WaitUntil(() => player.GameId != 0, "the registration");
            Stubs.Servers.Game seated;
            lock (game.Server.State.Lock)
            {
                seated = game.Server.State.Games.Single(g => g.Id == player.GameId);
            }

            // The server waits while "call any" is picked, so an opponent is still to move before the player in this betting round.
            Stubs.Servers.Hand hand = null;
            int moves = 0;
            StartedGame.WaitUntil(() =>
            {
                lock (game.Server.State.Lock)
                {
                    hand = seated.Hand;
                    moves = hand.Actions.Count(a => (long)a["PokerPlayerId"] == player.Id);
                    return hand.Acting != null && hand.Acting.Player != player && hand.Of(player.Id)?.Acted == false && game.Shows("checkbox2") && game.Game.Tap("checkbox2/action");
                }
            }, "an opponent to move", game.Game);
            DateTime picked = DateTime.UtcNow;

            // The move is made as the turn comes, after the opponents' short waits, long before a turn runs out.
            StartedGame.WaitUntil(() =>
            {
                lock (game.Server.State.Lock)
                {
                    return hand.Actions.Count(a => (long)a["PokerPlayerId"] == player.Id) > moves;
                }
            }, "the player's move", game.Game);
            Assert.True(DateTime.UtcNow - picked < Stubs.Servers.Game.TurnDuration - TimeSpan.FromSeconds(3));
        }
    }
}
