/*
 * Drives the whole started game through taps on named scene nodes and waits, with a new guest
 * seated at the lobby's first table by Seated. It then checks the table view's state on the game
 * thread through OnGame, or reads the server's game state under its lock. Seated wraps entering
 * the lobby, buying in and switching to the second table, so each test starts from a ready table
 * and disposes the game through using. Tests that need the in-game promotion pass its popups text
 * to Seated, which hands it to the base game before its own steps run.
 */
using System.Linq;
using Xunit;

namespace Tests.Table
{
    using Tests.Start;
    using global::lorvinor.gametable;
    using global::lorvinor.gametable.players;

    /// <summary>
    /// The table's view as the game shows it once a new guest took a seat from the lobby, through
    /// the real start against the game servers' stand-in: its seats, board, pot, action buttons,
    /// chats, the in-game promotion's badge and the slot machine.
    /// </summary>
    [Collection("TaskUtils")]
    public class TableViewTests
    {
        /// <summary>The started game whose stand-in's popups.json holds the popups given, at the table the guest picked first.</summary>
        private sealed class Seated : StartedGame
        {
            /// <summary>
            /// The table's controller, kept once its btn1 shows.
            /// </summary>
            public readonly GameTableViewController Table;

            public Seated(string popups = null) : base(popups: popups)
            {
                // A throwing constructor leaves no object for the caller's using to dispose, so
                // the game is disposed here before the error goes on.
                try
                {
                    EnterLobby();
                    Tap("tableItem");
                    Tap("btnBuyIn");
                    GameTableViewController table = null;
                    // The lambda assigns table while it looks, so the controller found by the last
                    // successful check is the one kept.
                    WaitUntil(() => (table = Find<GameTableViewController>()) != null && Shows("btn1"), "the table", Game);
                    Table = table;
                }
                catch
                {
                    Dispose();
                    throw;
                }
            }

            /// <summary>Waits for the badge of the <see cref="Promotion"/> on the table.</summary>
            public void WaitForTheBadge() => WaitUntil(() => Shows("btnPromotion") && Texts("txtRewardAmount", null).Any(t => t.Contains("250")), "the promotion's badge", Game);

            /// <summary>Leaves the table by back and its leave popup, and sits at the lobby's second table.</summary>
            public void SitAtTheSecondTable()
            {
                Back();
                // Either of the two leave popups may come, and btn1 confirms both of them.
                WaitUntil(() => Shows("titleTxt: ROUND IN PROGRESS") || Shows("titleTxt: LEAVING THE TABLE"), "the leave popup", Game);
                Tap("btn1");
                // No wait follows the buy-in, so callers wait for the new seat themselves, for
                // example by checking that the player's GameId is not 0.
                Tap("tableItem#2");
                Tap("btnBuyIn");
            }
        }

        [Fact]
        public void The_table_seats_the_user_and_five_opponents_and_offers_the_rounds_actions()
        {
            using var game = new Seated();
            game.OnGame(() =>
            {
                var table = game.Table;
                // The user's view comes first among the six.
                Assert.Equal(6, table.get_allPlayersViews().length);
                Assert.IsType<GameTableUserViewController>(table.get_allPlayersViews()[0]);

                // Check, bet and fold are offered with the raise amounts; the bet takes the raise slot.
                table.updateActionButtons(new global::Array<int>(new[] { 4, 1, 9 }), null, new global::Array<double>(new[] { 20.0, 40.0, 100.0 }), null, 0, 100, default, default);
                // The buttons are read back in the table's order so their action ids can be
                // compared with the ids given, in the same order.
                var buttons = Enumerable.Range(0, table._actionButtons.length).Select(i => (global::lorvinor.presenters.PokerActionButtonControl)table._actionButtons[i]).ToArray();
                Assert.Equal(new[] { 4, 1, 9 }, buttons.Select(b => b._model.actionId));
            });
        }

        [Fact]
        public void A_new_guests_first_table_shows_the_first_session_indicators_once_and_keeps_them_as_shown()
        {
            using var game = new Seated();
            StartedGame.WaitUntil(() => !game.Resolve<global::heat.gametable.tooltips.ItIsYouTooltipModel>().needDisplayTooltip()
                && !game.Resolve<global::heat.gametable.tooltips.ItIsYourCardsTooltipModel>().needDisplayTooltip(), "both indicators' end", game.Game);
        }

        [Fact]
        public void The_flop_comes_face_up_on_the_board_and_the_bets_gather_in_the_pot()
        {
            using var game = new Seated();
            var table = game.Table;
            // Set from the animation's continuation, so the test thread can wait for the flop
            // without blocking the game thread.
            var played = new System.Threading.ManualResetEventSlim();
            game.OnGame(() =>
            {
                table.setupPlayer(7, "e-7", 2, 900, 100, null);
                // Both animations go into one sequence, so the three cards show and the pot
                // gathers the 300 together.
                var flop = new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[] { table.showCommunityCardsAnimation(new global::Array<int>(new[] { 12, 25, 38 })), table.collectPotAnimation(300) }));
                // The player runs on the view's FramePulse, and the continuation fires once the
                // whole sequence is done.
                new global::lorvinor.utils.ActionPlayer(table.view.FramePulse).pushAndWait(flop, null).continueWith<object>(new Listen(a => played.Set()), null, null);
            });
            // Waits up to 10000 milliseconds for the sequence to end; the checks that follow run
            // back on the game thread.
            Assert.True(played.Wait(10000), "the flop was not played");
            game.OnGame(() =>
            {
                Assert.Equal(3, table._communityCards.length);
                Assert.All(Enumerable.Range(0, 3), i => Assert.NotNull(((Evtero.Scene.V3.ContainerNode)table._communityCardHolders[i]).FindById<global::lorvinor.presenters.GameTableCardView>("card")));
                // Only three holders got a card, and the fourth stays empty.
                Assert.Null(((Evtero.Scene.V3.ContainerNode)table._communityCardHolders[3]).FindById<global::lorvinor.presenters.GameTableCardView>("card"));
                Assert.Equal(300.0, table._model.potAmount);
                // The pot holds the 300 gathered, and the third view's bet is back to 0.
                Assert.Equal(0.0, ((IPlayerViewController)table.get_allPlayersViews()[2]).get_playerModel().betAmount);
            });
        }

        [Fact]
        public void The_side_chat_sends_a_typed_line_and_a_canned_text_but_no_empty_line()
        {
            using var game = new Seated();
            game.OnGame(() =>
            {
                var table = game.Table;
                var sent = new System.Collections.Generic.List<string>();
                var chosen = new System.Collections.Generic.List<int>();
                // sendChatClicked hands over the typed text, and chatMessageSelected hands over
                // the chosen text's id, read here as an int.
                table.sendChatClicked.add(new Listen(a => sent.Add((string)a[0])));
                table.chatMessageSelected.add(new Listen(a => chosen.Add(global::haxe.lang.Runtime.toInt(a[0]))));
                var hello = new global::lorvinor.data.dto.ChatTextDTO();
                hello.id = 5;
                hello.text = "Hello";
                // One canned text with id 5, which shows as the list's second line after the line
                // that opens the editor.
                table.setMainChatTexts(new global::Array<object>(new object[] { hello }));
                table.showChat();

                // Custom chat is on, so the first line opens the editor; an empty line goes nowhere.
                var lines = Enumerable.Range(0, table._chatList._lines.length).Select(i => table._chatList._lines[i]).ToArray();
                ((global::heat.views.lobby.games.SceneBtnChatWriteView)lines[0]).btnChatLine.Press();
                Assert.True(table._chatList.panelWriteShowed);
                table._chatList.onSendButtonClicked();
                table._chatList._messageField.set_text("gl all");
                // The editor is opened again before the typed text is sent.
                table._chatList.showChatMessageEditor();
                table._chatList.onSendButtonClicked();
                ((global::heat.views.lobby.games.SceneBtnChatLineView)lines[1]).btnChatLine.Press();

                // Only the typed line was sent and the empty one was not; pressing the canned line
                // gave its id 5.
                Assert.Equal(new[] { "gl all" }, sent);
                Assert.Equal(new[] { 5 }, chosen);
                Assert.False(table._chatList.panelWriteShowed);
            });
        }

        /// <summary>
        /// One queued popup whose message carries the promotion: a reward of 250, which
        /// WaitForTheBadge looks for, and a mission with goal 3 at progress 0, which one played
        /// hand takes to 1/3.
        /// </summary>
        private const string Promotion = "[{\"Seq\":6,\"Type\":0,\"Msg\":\"<t>25</t><promo><id>p1</id><reward>250</reward><state>1</state><timer><timeLeft>86400</timeLeft></timer><logoUrl>{base}images/logo.png</logoUrl>"
            + "<missionProgress><goal>3</goal><progress>0</progress></missionProgress></promo>\"}]";

        [Fact]
        public void An_in_game_promotion_queued_for_the_player_comes_with_the_round_and_shows_its_badge_on_the_table_and_its_progress_after_a_hand()
        {
            using var game = new Seated(Promotion);
            game.WaitForTheBadge();
            // A hand played (folded): the next hand's round brings the promotion's progress.
            StartedGame.WaitUntil(() => game.OffersHisMoves() && game.Game.Tap("btn0/action"), "the player's turn", game.Game);
            // The badge takes it once the megabonus badge, whose turn the table's swap ends, has hidden
            // and the promotion's has shown again.
            StartedGame.WaitUntil(() => game.Shows("txtProgress: 1/3"), "the promotion's progress", game.Game);
        }

        [Fact]
        public void Hands_the_player_wins_in_a_row_each_end_with_his_won_stack_and_the_next_hand_comes()
        {
            using var game = new Seated();
            Stubs.Servers.Game table = null;
            long hand = 0;
            // Three hands are waited for: the first two are won and ended by his call, and
            // reaching the third at his turn shows the game went on.
            for (int turn = 0; turn < 3; turn++)
            {
                // At his turn in the first two hands the opponents have folded: his call ends the
                // hand, its pot his (his seat's win, whose timeline lets the table go on).
                StartedGame.WaitUntil(() =>
                {
                    bool offered = game.OffersHisMoves();
                    lock (game.Server.State.Lock)
                    {
                        table = game.Server.State.Games.Single(g => g.Id == game.Player.GameId);
                        // Passes only when he is the acting player of a hand not seen before and
                        // the table shows his moves, so no hand is ever counted twice.
                        if (table.Hand?.Acting?.Player != game.Player || table.Hand.Id == hand || !offered)
                        {
                            return false;
                        }
                        hand = table.Hand.Id;
                        // Folding all opponents only in the first two hands leaves his call as the
                        // hand's last action; turn is read while the lambda runs, within this pass
                        // of the loop.
                        table.Hand.Players.Where(p => p.Player != game.Player && turn < 2).ToList().ForEach(p => p.Folded = true);
                    }
                    // In the third hand nothing is tapped, because being offered the move is the
                    // check.
                    return turn == 2 || game.Game.Tap("btn1/action");
                }, "the player's turn", game.Game);
            }
            var seat = (GameTableUserViewController)game.Table.get_allPlayersViews()[0];
            StartedGame.WaitUntil(() =>
            {
                lock (game.Server.State.Lock)
                {
                    // The seat's text must match the server's stack for his seat, formatted with
                    // group separators and no decimals, so that 1250 becomes "1,250".
                    return seat._balanceTxt.FormattedTextLine.Text == table.Seats[table.SeatOf(game.Player)].Stack.ToString("N0", System.Globalization.CultureInfo.InvariantCulture);
                }
            }, "his stack", game.Game);
        }

        [Fact]
        public void The_slot_machine_at_the_table_starts_its_game_and_puts_it_in_the_tables_slot_container()
        {
            using var game = new Seated();
            game.Tap("btnOpenSlot");
            global::lorvinor.gametable.slotMachine.SlotMachineController slot = null;
            // The controller is looked up on each check until one is found whose slot game has
            // started.
            StartedGame.WaitUntil(() => (slot = game.Find<global::lorvinor.gametable.slotMachine.SlotMachineController>())?._slotPresenter != null, "the slot's game", game.Game);
            // The started game's view sits in the slot container the table view holds.
            game.OnGame(() => Assert.Same(slot._containerPresenter.get_slotContainer(), ((Evtero.Scene.V3.AbstractNode)slot._slotPresenter.view).Parent));
        }

        [Fact]
        public void The_seats_level_label_shows_each_new_level_the_rounds_bring()
        {
            using var game = new Seated();
            var user = (GameTableUserViewController)game.Table.get_allPlayersViews()[0];
            foreach (int level in new[] { 2, 3 })
            {
                var player = game.Player;
                lock (game.Server.State.Lock)
                {
                    // Adds just the points left to reach his level's limit, such as 70 when he has
                    // 30 of 100, so each pass moves him up one level.
                    player.AddPoints(player.LevelLimit - player.LevelPoints);
                }
                // Waits for the seat's label to show the new level number.
                StartedGame.WaitUntil(() => user._levelTxt.FormattedTextLine.Text == level.ToString(), "level " + level + " on the seat", game.Game);
            }
        }

        [Fact]
        public void At_a_second_table_from_the_lobby_the_slot_starts_again_with_the_players_balance()
        {
            using var game = new Seated();
            var start = game.Resolve<global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel>();
            // The slot's start info comes with the first table.
            StartedGame.WaitUntil(() => start.startGameInfo != null, "the slot's start", game.Game);
            game.SitAtTheSecondTable();
            // Passes once he is seated again and the slot's start balance equals his chips on the
            // server.
            StartedGame.WaitUntil(() => game.Player.GameId != 0 && start.startGameInfo?.balance == game.Player.Chips, "the slot's balance at the second table", game.Game);
        }

        [Fact]
        public void At_a_second_table_from_the_lobby_the_first_tables_slot_container_no_longer_hears_the_slot_models()
        {
            using var game = new Seated();
            var container = (global::lorvinor.gametable.slotMachine.models.SlotMachineContainerModel)game.Resolve<global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel>();
            var totalWin = (global::lorvinor.gametable.slotMachine.models.TotalWinModel)game.Resolve<global::lorvinor.gametable.slotMachine.models.ITotalWinModel>();
            global::lorvinor.gametable.slotMachine.SlotMachineController first = null, second = null;
            StartedGame.WaitUntil(() => (first = game.Find<global::lorvinor.gametable.slotMachine.SlotMachineController>())?._containerPresenter != null, "the first table's slot", game.Game);
            // Counts of the listeners on the two models' signals while the first table's slot is
            // live.
            var heard = (container.buttonStateChanged._slots.length, totalWin.totalwinAnimationProgressChanged._slots.length);

            game.SitAtTheSecondTable();
            // Waits for a slot controller different from the first, with its container ready.
            StartedGame.WaitUntil(() => (second = game.Find<global::lorvinor.gametable.slotMachine.SlotMachineController>()) != null && second != first && second._containerPresenter != null, "the second table's slot", game.Game);
            // The counts are the same after the switch: the second slot added as many listeners as
            // the first one let go.
            Assert.Equal(heard, (container.buttonStateChanged._slots.length, totalWin.totalwinAnimationProgressChanged._slots.length));
        }

        [Fact]
        public void A_count_up_of_the_promotions_badge_that_its_hide_cuts_short_ends_at_the_new_count()
        {
            using var game = new Seated(Promotion);
            game.WaitForTheBadge();
            var badge = game.Find<global::heat.igpromo.InGamePromotionController>()._presenter;
            game.OnGame(() =>
            {
                var mission = (global::heat.igpromo.InGamePromotionMissionView)badge._promotionMission;
                // Moves the mission's progress to 2 of 3, which starts the count-up; the hide
                // follows at once.
                Assert.True(mission.updateProgress(new global::lorvinor.serverpopup.igpromo.data.InGamePromoMissionProgressData("<goal>3</goal><progress>2</progress>")));
                mission.hide();
                // The count-up, cut short by the hide, still leaves the text on the new count.
                Assert.Equal("2/3", mission._txtProgress.FormattedTextLine.Text);
            });
        }

        [Fact]
        public void At_a_second_table_from_the_lobby_the_badge_shows_the_promotion_the_first_one_had()
        {
            using var game = new Seated(Promotion);
            game.WaitForTheBadge();
            game.SitAtTheSecondTable();
            // The first table's badge is let go with its table, and the new one takes the promotion
            // the server sends again as the one it already had.
            StartedGame.WaitUntil(() => game.Player.GameId != 0 && game.Texts("txtRewardAmount", null).Any(t => t.Contains("250")), "the promotion's badge at the second table", game.Game);
        }

        [Fact]
        public void The_top_panels_menu_at_the_table_opens_the_store_and_the_settings()
        {
            using var game = new Seated();
            game.Tap("btnMenu");
            game.Tap("topPanel/btnGetChips");
            StartedGame.WaitUntil(() => game.Shows("scenePaymentPage_16x9"), "the store", game.Game);
            // Back closes the store before the menu is opened again for the settings.
            game.Back();
            game.Tap("btnMenu");
            game.Tap("topPanel/btnSettings");
            StartedGame.WaitUntil(() => game.Shows("sceneSettingsPopup"), "the settings", game.Game);
        }
    }

    internal static class Pressing
    {
        /// <summary>A finger goes down and up on the button, as a tap on it does.</summary>
        public static void Press(this Evtero.Scene.V3.Widgets.AbstractButtonNode button)
        {
            // One touch at (0,0) carries both the down and the up event, so the button sees them
            // as the start and end of one tap.
            var touch = new Evtero.Input.Touch(new Evtero.Point(0, 0));
            button.DispatchEvent(new Evtero.Events.TouchEvent(touch));
            button.DispatchEvent(new Evtero.Events.UpEvent(touch));
        }
    }
}
