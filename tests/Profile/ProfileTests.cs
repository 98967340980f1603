/*
 * Plays the game from its start through StartedGame, tapping named nodes and waiting on what it
 * shows or on the stub server's state. The covered paths are the player's own profile, the
 * statistics his folds give, a connection lost on leaving a table, links opened on the device, and
 * messaging after a pause. Every check of state shared with the server is made under the server
 * state's Lock, because the server changes it from its own threads. Waits poll until their
 * condition holds or fail with the label they are given.
 */
using System.Linq;
using System.Threading;
using Tests.Start;
using Xunit;
using lorvinor.profile;

namespace Tests.Profile
{
    /// <summary>
    /// The player's own profile, his folds read in it, the connection and links, from the start (StartedGame).
    /// </summary>
    [Collection("TaskUtils")]
    public class ProfileTests
    {
        [Fact]
        public void TheOwnProfileKeepsANewNameAndAPickedAvatarAtTheServer()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            game.Tap("userItem");
            ProfilePlayerPresenter card = null;
            // The presenter is picked up while polling; the profile counts as loaded once its full
            // name is set.
            StartedGame.WaitUntil(() => (card = game.Find<LoadAndShowProfileController>()?._popupPresenter.typedPlayerPresenter)?._fullName != null, "the player's own profile", game.Game);
            Assert.Contains("name: " + game.Player.Name, game.Game.ListVisibleNodes());

            // The name typed after its edit button, ended by the keyboard's done key: an empty name is not sent.
            void Type(string name) { game.Tap("btnEditName"); Assert.True(game.Game.Type("name", name)); }
            // Type taps the edit button before each name, so every name goes through a fresh edit.
            Type("Neo");
            StartedGame.WaitUntil(() => game.Player.Name == "Neo", "the new name at the server");
            // The empty name is followed by the avatar change, and the final check that the name
            // is still Neo shows that the empty one never reached the server.
            Type("");
            game.Tap("btnAvatar");
            game.Tap("btnAvatar3");
            game.Tap("btnSave");
            // The save counts only once the player's image URL at the server is the expected
            // picture under its base URL.
            StartedGame.WaitUntil(() => game.Player.ImageUrl == game.Server.BaseUrl + "images/guest4.png", "the picked avatar at the server");
            Assert.Equal("Neo", game.Player.Name);
        }

        [Fact]
        public void AfterAFirstPlaceAPlayoffsWinAndARingHisProfilesLegacyRowShowsTheMedalTheTrophyAndTheRing()
        {
            using var game = new StartedGame();
            // The week's end is set to now, so the league results are due as soon as the lobby
            // opens.
            game.Server.State.LeagueWeekEnd = System.DateTime.UtcNow;
            game.EnterLobby();
            // First of his league at the week's end; the lobby reads the league again after the medals popup, at the playoffs' end.
            Tests.Leagues.LeagueJobsTests.ShowingResults(game);
            // His state and the week's end are changed together under the lock, so the server
            // never reads half of the change.
            lock (game.Server.State.Lock)
            {
                game.Player.League = 6;
                game.Player.RingPoints[1] = 100;
                game.Server.State.LeagueWeekEnd = System.DateTime.UtcNow;
            }
            game.Tap("btnContinue");
            // One trophy means the playoffs were settled after the results were continued.
            StartedGame.WaitUntil(() => game.Player.Trophies == 1, "the playoffs' end");

            game.Tap("userItem");
            ProfilePlayerPresenter card = null;
            StartedGame.WaitUntil(() => (card = game.Find<LoadAndShowProfileController>()?._popupPresenter.typedPlayerPresenter)?._fullName != null, "his profile", game.Game);
            // The sum under each medal, in the order gold, silver, bronze: one gold and nothing
            // else.
            Assert.Equal(new[] { "1", "0", "0" }, new[] { "medalGold", "medalSilver", "medalBronze" }.Select(medal => game.Texts("txtMedalSum", medal).Single()));
            Assert.Equal("1", game.Texts("txtTrophySum", "trophy").Single());
            // The ring's view is read on the game thread, where its state machine lives.
            game.OnGame(() => Assert.Contains(card.view.ring1.StateMachine.GetActiveStates(), state => state.Id == "on"));
        }

        [Fact]
        public void TheFoldsReadInTheMiddleOfAHandAreNoMoreThanHisHands()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            game.Tap("tableItem");
            game.Tap("btnBuyIn");
            Stubs.Servers.Player player = game.Player;
            // He folds at his turn in two hands, each time with two others left to play the hand on.
            foreach (int played in new[] { 0, 1 })
            {
                Stubs.Servers.Hand hand = null;
                StartedGame.WaitUntil(() =>
                {
                    bool offered = game.OffersHisMoves();
                    lock (game.Server.State.Lock)
                    {
                        // The hand is looked up under the lock by his game id, and it is null
                        // until his game has a hand.
                        hand = game.Server.State.Games.FirstOrDefault(g => g.Id == player.GameId)?.Hand;
                        if (player.HandsPlayed < played || hand?.Acting?.Player != player || hand.Players.Count(p => !p.Folded) < 3)
                        {
                            return false;
                        }
                    }
                    // btn0/action is tapped only when the moves are shown, and a failed tap makes
                    // the poll try again.
                    return offered && game.Game.Tap("btn0/action");
                }, "his turn", game.Game);
                // The hand from the successful poll must show him folded before the next round
                // starts.
                StartedGame.WaitUntil(() => { lock (game.Server.State.Lock) { return hand.Of(player.Id).Folded; } }, "his fold");
            }

            // His profile at once, as the card reads it.
            var profiles = game.Resolve<IGetPlayerProfileService>();
            // The profile is read right after the second fold, the same way the profile card reads
            // it.
            var read = game.Run(() => profiles.getPlayerProfile(new lorvinor.models.UserId(player.Id, null), "velvadex", null));
            var folds = ((lorvinor.data.dto.PlayerProfileDTO)read.@params[0]).getPlayerStatistics().get_foldsRatio();
            // The preflop folds ratio must lie between 1 and 100.
            Assert.InRange(folds.preflopValue, 1, 100);
        }

        [Fact]
        public void AConnectionLostOnTheWayBackFromATableShowsTheReconnectPopupAndNoUncaughtError()
        {
            // The handlers are static: a game stopped before this one may still end its last frame and raise there (its
            // TaskUtils already reset). This game's are those raised on its own threads.
            var uncaught = new System.Collections.Concurrent.ConcurrentQueue<System.Exception>();
            // The game thread and the main thread of this game; they are filled once the game has
            // started.
            var own = new Thread[2];
            System.EventHandler<Android.Runtime.RaiseThrowableEventArgs> raised = (sender, e) =>
            {
                // Only exceptions raised on this game's two threads are recorded.
                if (System.Array.IndexOf(own, Thread.CurrentThread) >= 0)
                {
                    uncaught.Enqueue(e.Exception);
                }
            };
            // The handler is added before the game exists, and finally removes it even when an
            // assertion fails.
            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += raised;
            try
            {
                using var game = new StartedGame();
                game.OnGame(() => own[0] = Thread.CurrentThread);
                ((Evtero.Threading.IMarshaller)game.Game.Platform.MainThreadEnvironment).Marshal(() => own[1] = Thread.CurrentThread);
                game.EnterLobby();
                game.Tap("tableItem");
                game.Tap("btnBuyIn");
                StartedGame.WaitUntil(() => game.Shows("cardValue"), "the table", game.Game);
                // The connection is lost after the slot machine's start at this table (a load it loses is its own error).
                var slot = game.Resolve<global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel>();
                // The loading flag is read on the game thread on each poll, until the slot
                // machine's start is no longer loading.
                StartedGame.WaitUntil(() => { bool loading = true; game.OnGame(() => loading = slot.isStartGameInfoLoadingInProgress()); return !loading; }, "the slot machine's start", game.Game);
                // Disposing the stub server is what loses the connection.
                game.Server.Dispose();
                game.Back();
                // The first btn1 tap comes right after Back.
                game.Tap("btn1");
                // The table's error popup, then the way back to the lobby.
                StartedGame.WaitUntil(() => game.ShowsText("OK"), "the table's error", game.Game);
                game.Tap("btn1");

                StartedGame.WaitUntil(() => game.ShowsText("CONNECTION INTERRUPTED"), "the reconnect popup", game.Game);
                // No uncaught exception came from this game's threads on the way to the reconnect
                // popup.
                Assert.Empty(uncaught);
            }
            finally
            {
                Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser -= raised;
            }
        }

        /// <summary>A link opened on the device: Android pauses the activity, hands it the intent and resumes it.</summary>
        private static void Open(StartedGame game, string uri) => ((Evtero.Threading.IMarshaller)game.Game.Platform.MainThreadEnvironment).Marshal(() =>
        {
            // Pause, new intent and resume run together on the main thread, in the order the
            // summary gives.
            game.Instrumentation.CallActivityOnPause(game.Activity);
            game.Instrumentation.CallActivityOnNewIntent(game.Activity, new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(uri)));
            game.Instrumentation.CallActivityOnResume(game.Activity);
        });

        [Fact]
        public void ALinksCouponIsCollectedOnceAndAnUnknownOneLeavesTheChips()
        {
            using var game = new StartedGame();
            int collects = 0;
            // The log callback and the test's polling run apart, so the count is raised with
            // Interlocked and read with Volatile.
            game.Server.Log = line => { if (line.Contains("/coupons/collect?")) Interlocked.Increment(ref collects); };
            game.EnterLobby();
            double chips = game.Player.Chips;

            // No coupons file is written in this test, so the server does not know the link's
            // token.
            Open(game, "velvadex://open?coupon_token=WINTER");
            StartedGame.WaitUntil(() => Volatile.Read(ref collects) == 1, "the unknown coupon's collect");
            // After exactly one collect, the chips are unchanged.
            Assert.Equal(chips, game.Player.Chips);
        }

        [Fact]
        public void ALinkOpenedBeforeLoginClaimsItsActionAndItsCouponForThePlayer()
        {
            using var game = new StartedGame();
            // The coupon file is written before anything asks for it.
            System.IO.File.WriteAllText(System.IO.Path.Combine(game.Server.DataDirectory, "coupons.json"), "[{\"token\": \"SPRING\", \"quantity\": 5000}]");
            var claims = new System.Collections.Concurrent.ConcurrentQueue<string>();
            game.Server.Log = line => { if (line.Contains("/api/ClaimSpecialAction?")) claims.Enqueue(line); };
            StartedGame.WaitUntil(() => game.Shows(StartedGame.LoginScreen), "the login screen", game.Game);
            // The link is opened on the login screen, before any player is logged in.
            Open(game, "velvadex://open?coupon_token=SPRING");
            game.EnterLobby();

            StartedGame.WaitUntil(() => !claims.IsEmpty, "the link's claim");
            // Every claim line logged so far must end in status 200.
            Assert.All(claims, claim => Assert.EndsWith(" 200", claim));
            StartedGame.WaitUntil(() => game.ShowsText("$ 25,000"), "the coupon's chips in the lobby's balance", game.Game);
        }

        [Fact]
        public void MessagingConnectsAgainAfterAPauseAndResume()
        {
            using var game = new StartedGame();
            int connects = 0;
            // Only the exact STOMP CONNECT log line is counted, so 1 is the first connection and 2
            // the one after the resume.
            game.Server.Log = line => { if (line == "GameServer: STOMP CONNECT") Interlocked.Increment(ref connects); };
            game.EnterLobby();
            StartedGame.WaitUntil(() => Volatile.Read(ref connects) == 1, "the messaging connection");

            // Pause then resume through the instrumentation, the same way Android drives the
            // activity.
            game.Instrumentation.CallActivityOnPause(game.Activity);
            game.Instrumentation.CallActivityOnResume(game.Activity);

            StartedGame.WaitUntil(() => Volatile.Read(ref connects) == 2, "the messaging connection after the resume");
        }
    }
}
