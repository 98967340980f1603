/*
 * Runs the whole started game against the servers' popup queue and checks what the player sees and
 * what the server records. Program starts the game with a popups.json and optional friend
 * requests, takes the guest into the lobby, resolves the program's own ServerPopupController and
 * registers a Heard listener for its CLOSED and ERROR results, so tests can wait on Results. Each
 * test then taps through the UI, polls with StartedGame.WaitUntil until the awaited state appears,
 * and reads the server's record of the player under the server state's lock. Child picks the first
 * child controller of a given type out of a controller's child list.
 */
using System;
using System.Linq;
using Autofac;
using Xunit;

namespace Tests.Social
{
    using Tests.Start;
    using Player = global::Stubs.Servers.Player;

    /// <summary>
    /// Server popups as the game servers' stand-in hands them to a signed-in player: queued for him
    /// (popups.json) or made by what he did, they come with the lobby or with a round, and show
    /// through the program's own ServerPopupController, in the program's container.
    /// </summary>
    [Collection("TaskUtils")]
    public class StandInPopupsTests
    {
        /// <summary>
        /// The started game whose stand-in's popups.json holds the popups given ({base} the
        /// stand-in's URL) and whose config.json the entries given, if any, a guest taken from the
        /// login screen to the lobby, and the results of the program's ServerPopupController heard.
        /// </summary>
        internal sealed class Program : StartedGame
        {
            /// <summary>
            /// Resolved from the container after the lobby is entered, so it is the instance the
            /// running game uses.
            /// </summary>
            public readonly global::lorvinor.serverpopup.ServerPopupController Popups;
            /// <summary>
            /// Filled by Heard on the game's side and read by the test thread. Heard locks the list
            /// while adding to it.
            /// </summary>
            public readonly System.Collections.Generic.List<global::lorvinor.serverpopup.ServerPopupResult> Results = new System.Collections.Generic.List<global::lorvinor.serverpopup.ServerPopupResult>();

            public Program(string popups, string friendRequests = null) : base(popups: popups, friendRequests: friendRequests)
            {
                // EnterLobby runs first, so the controller is resolved in a game that has already
                // reached the lobby.
                EnterLobby();
                Popups = Container.Resolve<global::lorvinor.serverpopup.ServerPopupController>();
                // Registration goes through OnGame, so it happens on the game's side rather than
                // on the test thread.
                OnGame(() =>
                {
                    // Only closed and errored popups are heard. A test that waits for
                    // Results.Count == 1 is therefore waiting for the first popup to end,
                    // whichever way it ends.
                    foreach (var type in new[] { global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, global::lorvinor.serverpopup.ServerPopupResultType.ERROR })
                    {
                        Popups.registerListener(type, new Heard(Results));
                    }
                });
            }

            /// <summary>
            /// Resolved from the container again on every read.
            /// </summary>
            public global::lorvinor.data.providers.UserDataProvider User => Container.Resolve<global::lorvinor.data.providers.UserDataProvider>();

            /// <summary>
            /// The server's own record of the signed-in player, looked up by the user id the game
            /// holds. Tests read its fields under Server.State.Lock.
            /// </summary>
            public Player Me => Server.State.Find((long)User.userId);
        }

        /// <summary>
        /// A callable taking one argument, matching the arity of 1 passed to base.
        /// </summary>
        private sealed class Heard : global::haxe.lang.Function
        {
            private readonly System.Collections.Generic.List<global::lorvinor.serverpopup.ServerPopupResult> _results;

            public Heard(System.Collections.Generic.List<global::lorvinor.serverpopup.ServerPopupResult> results) : base(1, 0) => _results = results;

            /// <summary>
            /// Called with the popup result as its only argument. The cast throws if anything else
            /// arrives.
            /// </summary>
            public override object __hx_invoke1_o(double f, object d)
            {
                lock (_results) _results.Add((global::lorvinor.serverpopup.ServerPopupResult)d);
                return null;
            }
        }

        /// <summary>The lobby's read of the player's lobby, through the program's lobby communicator.</summary>
        private static global::lorvinor.data.dto.LobbyDTO ReadLobby(Program program)
        {
            // getLobby runs through program.Run and must succeed; the lobby DTO is the result's
            // first parameter.
            var result = program.Run(() => program.Container.Resolve<global::lorvinor.lobby.LobbyModelService>().getLobby(null));
            Assert.Equal("SUCCESS", result.getTag());
            return (global::lorvinor.data.dto.LobbyDTO)result.@params[0];
        }

        [Fact]
        public void A_message_queued_for_the_player_shows_in_the_lobby_its_button_claims_the_server_rule_and_once_seen_it_comes_no_more()
        {
            // One message queued with Seq 3. {base} in the background path is replaced by the
            // server's URL, so the picture is loaded from it.
            using var program = new Program("[{\"Seq\":3,\"Type\":11,\"Msg\":\"<id>welcome</id><bg>{base}images/welcome.png</bg><action id=\\\"18\\\" name=\\\"WelcomeChips\\\"/>\"}]");
            // The button takes the tap once the message's picture is there (the spinner covers it until then).
            StartedGame.WaitUntil(() => Child<global::lorvinor.serverpopup.inapp.InAppController>(program.Popups)?._popupController?._presenter?._closeAllowed == true, "the message's button");
            // btn1 is the message's button. The wait above makes sure the spinner no longer
            // swallows the tap.
            program.Tap("btn1");
            StartedGame.WaitUntil(() => program.Results.Count == 1, "the popup's result");
            // The consumed count is expected to reach the seen message's Seq, 3 here.
            StartedGame.WaitUntil(() => program.Me.PopupsConsumed == 3, "the popups seen");

            lock (program.Server.State.Lock)
            {
                // The action named in the message is recorded at the server as claimed, in the
                // form action:Name:.
                Assert.Contains("action:WelcomeChips:", program.Me.Claimed);
            }
            // Read after the message was seen, the lobby carries no popups, so the message is not
            // shown again.
            Assert.Equal(0, ReadLobby(program).popups.length);
            // The closed message no longer takes the back key: it asks to leave the game.
            program.Back();
            StartedGame.WaitUntil(() => program.ShowsText(global::lorvinor.text.generated.LocalizedText_en.exitGamePopupMessage), "the exit popup");
        }

        [Fact]
        public void A_new_offer_queued_for_the_player_shows_its_lines_in_their_fonts_and_its_first_button_claims_the_server_rule()
        {
            // The offer has two lines, each in its own font, and two actions. Only action1,
            // reached through btn1, is expected among the claimed actions.
            using var program = new Program("[{\"Seq\":6,\"Type\":0,\"Msg\":\"<t>27</t><bg>{base}images/o.png</bg><line><font>PNB</font><text>Big offer</text></line><line><font>TSPR</font><text>today</text></line><action1 id=\\\"18\\\" name=\\\"OfferRule\\\"/><action2 id=\\\"3\\\"/>\"}]");
            // Waits for both the TSPR line's node and the first line's text, so both lines are
            // laid out before the tap.
            StartedGame.WaitUntil(() => program.Shows("InAppLine_TSPR") && program.ShowsText("Big offer"), "the offer's lines");
            program.Tap("btn1");
            StartedGame.WaitUntil(() => program.Results.Count == 1, "the popup's result");

            lock (program.Server.State.Lock)
            {
                Assert.Contains("action:OfferRule:", program.Me.Claimed);
                // Compared as 6d, matching the offer's Seq 6.
                Assert.Equal(6d, program.Me.PopupsConsumed);
            }
        }

        [Fact]
        public void The_lobbys_gifts_button_opens_the_social_center_on_its_gifts_tab_whose_side_buttons_switch_tabs_and_whose_close_button_closes_it()
        {
            // An empty popup list means nothing is queued, so no popup covers the lobby's buttons.
            using var program = new Program("[]");
            program.Tap("btnGifts");
            StartedGame.WaitUntil(() => program.Shows("sceneGiftsGU_16x9"), "the gifts tab");
            program.Tap("btnInvites");
            // Switching tabs replaces the gifts scene with the invites scene, so the check
            // requires one present and the other gone.
            StartedGame.WaitUntil(() => program.Shows("sceneInviteFriendsStart_16x9") && !program.Shows("sceneGiftsGU_16x9"), "the invites tab");
            program.Tap("CloseBtn");

            // Closing hides the whole social center scene, not just the current tab.
            StartedGame.WaitUntil(() => !program.Shows("sceneSocial_16x9"), "the social center closed");
        }

        [Fact]
        public void The_top_panels_social_button_opens_the_social_center()
        {
            using var program = new Program("[]");
            program.Tap("btnSocial");

            StartedGame.WaitUntil(() => program.Shows("sceneSocial_16x9"), "the social center");
        }

        [Fact]
        public void The_menus_invite_opens_the_invite_popup_whose_facebook_way_facebook_refuses_a_guest_and_the_popup_goes_on()
        {
            using var program = new Program("[]");
            program.Tap("btnMenu");
            program.Tap("btnInvite");
            StartedGame.WaitUntil(() => program.Shows("sceneInviteFriendsStart"), "the invite popup");
            var invite = program.Find<global::lorvinor.invitefriends.controllers.InviteFriendsController>();

            // The player is a guest, so Facebook refuses. The test only checks that the popup
            // recovers afterwards.
            program.Tap("btnFbInvite");
            // Facebook's answer: the popup, blocked while it asked, takes taps again.
            var popup = (Evtero.Scene.V3.AbstractNode)((global::lorvinor.invitefriends.presenters.InviteFriendsPopupPresenter)invite._presenter).popup;
            // Waits for both the app request's completion and the popup's BlockEvents to clear, so
            // the close tap below is taken.
            StartedGame.WaitUntil(() => invite._appRequestService._requestCompletion?.task.get_isCompleted() == true && !popup.BlockEvents, "the popup after Facebook's answer");
            program.Tap("CloseBtn");
            StartedGame.WaitUntil(() => !program.Shows("sceneInviteFriendsStart"), "the invite popup closed");
        }

        [Fact]
        public void The_name_popup_queued_for_the_player_keeps_a_new_name_at_the_server_and_takes_no_empty_one()
        {
            // A message queued with Seq 4. The wait below finds its controller as a
            // MyNameServerController child of the popup controller.
            using var program = new Program("[{\"Seq\":4,\"Type\":0,\"Msg\":\"<t>16</t>\"}]");
            global::lorvinor.serverpopup.myname.MyNamePopupPresenter presenter = null;
            // The presenter is captured inside the wait, so the loop can set the name field's text
            // directly.
            StartedGame.WaitUntil(() => (presenter = Child<global::lorvinor.serverpopup.myname.MyNameServerController>(program.Popups)?._popupController?._presenter) != null, "the name popup");

            // A whitespace-only name is tried first. The controller still being there on the
            // second pass shows the blank name was not taken.
            foreach (string typed in new[] { "  ", "Ann Lee" })
            {
                Assert.NotNull(Child<global::lorvinor.serverpopup.myname.MyNameServerController>(program.Popups));
                program.Tap("name");
                // The text is set on the game side through OnGame rather than typed key by key.
                program.OnGame(() => presenter.popup.view.name.Text = typed);
                program.Tap("btnDone");
            }
            StartedGame.WaitUntil(() => program.Results.Count == 1, "the popup's result");

            // Only the non-blank name reaches the server's record, and the message then counts as
            // consumed at Seq 4.
            Assert.Equal("Ann Lee", program.Me.Name);
            Assert.Equal(4d, program.Me.PopupsConsumed);
        }

        [Fact]
        public void A_queued_mission_comes_with_the_rounds_info_and_shows_at_the_table()
        {
            using var program = new Program("[{\"Seq\":5,\"Type\":0,\"Msg\":\"<t>24</t><layout>simple</layout><header>Play 5 hands</header>\"}]");
            // No mission popup while in the lobby: the queued mission has to wait for the round.
            program.OnGame(() => Assert.Null(program.Popups._currenMissionPopupController));
            // tableItem and then btnBuyIn seat the player at a table, which starts a round.
            program.Tap("tableItem");
            program.Tap("btnBuyIn");
            StartedGame.WaitUntil(() => program.Popups._currenMissionPopupController is global::heat.serverpopup.mission.simple.SimpleMissionPopupController, "the mission popup", program.Game);
        }

        [Fact]
        public void Players_met_at_the_table_are_asked_for_their_friendship_on_their_profiles_and_their_replies_show_one_after_the_other_with_their_names_and_close()
        {
            using var program = new Program("[]");
            program.Tap("tableItem");
            program.Tap("btnBuyIn");
            // Each reply shows its friend's name until its time is up; the second shows once the first has closed.
            var shown = new System.Collections.Generic.List<string>();
            // Always returns true, so it can be chained with && in every wait. It samples the
            // reply popup on each poll without changing the wait's outcome.
            bool Seen()
            {
                string name = program.Texts("txtName", "sceneFriendRequestReplay").FirstOrDefault();
                if (name != null && !shown.Contains(name))
                {
                    shown.Add(name);
                }
                return true;
            }
            foreach (string seat in new[] { "opp1", "opp2" })
            {
                // Taps the seat's user button until the profile's add-friend button shows.
                StartedGame.WaitUntil(() => Seen() && program.Game.Tap(seat + "/btnUser") && program.Shows("btnFriends"), "the profile of a player at the table");
                // One friend is expected after the first seat, two after the second.
                int friends = seat == "opp1" ? 1 : 2;
                // The add-friend button is tapped again while the profile may still be loading the shown player.
                StartedGame.WaitUntil(() =>
                {
                    // Taps again only while the friend count is still short. The half-second sleep
                    // that follows leaves time for the request to reach the server before the next
                    // tap.
                    if (Seen() && program.Me.Friends.Count != friends && program.Game.Tap("btnFriends"))
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                    return program.Me.Friends.Count == friends;
                }, "the friendship asked on " + seat);
                // The profile is closed before the next seat, so the next tap lands on the table.
                program.Tap("profile/btnClose");
                StartedGame.WaitUntil(() => Seen() && !program.Shows("sceneProfileLeft"), "the profile closed", program.Game);
            }

            // Both names must have been seen and the reply scene must be gone, showing the replies
            // came one after the other and both closed.
            StartedGame.WaitUntil(() => Seen() && shown.Count == 2 && !program.Shows("sceneFriendRequestReplay"), "both replies shown and closed", program.Game);
            lock (program.Server.State.Lock)
            {
                // The names seen must match the server's names for the player's friends. Both
                // sides are sorted because the order of arrival is not checked.
                Assert.Equal(program.Me.Friends.Select(id => program.Server.State.Find(id).Name).OrderBy(n => n), shown.OrderBy(n => n));
            }
        }

        [Fact]
        public void A_friend_request_the_data_folder_queues_after_the_first_hand_shows_the_opponents_name_at_the_table_and_its_approval_befriends_him()
        {
            // The second argument queues one friend request for after hand 1.
            using var program = new Program("[]", "[{\"Hand\":1}]");
            program.Tap("tableItem");
            program.Tap("btnBuyIn");
            StartedGame.WaitUntil(() =>
            {
                // Keeps tapping the action button so the first hand ends and the request arrives.
                program.Game.Tap("btn1/action");
                return program.Shows("sceneFriendRequest");
            }, "the friend request after the first hand", program.Game);
            // The opponent's name as the request popup shows it; Single requires exactly one.
            string name = program.Texts("name", "sceneFriendRequest").Single();

            program.Tap("btnApprove");
            StartedGame.WaitUntil(() => !program.Shows("sceneFriendRequest"), "the request popup closed", program.Game);
            // The approval is sent once the popup has closed.
            StartedGame.WaitUntil(() => { lock (program.Server.State.Lock) { return program.Me.Friends.Count > 0; } }, "the approval at the server");
            lock (program.Server.State.Lock)
            {
                // The one friend at the server must carry the name the popup showed.
                Assert.Equal(name, program.Server.State.Find(program.Me.Friends.Single()).Name);
            }
        }

        /// <summary>
        /// Returns the first child controller of type T, or default when the parent has no child
        /// list. Only the first length slots of the backing array are read, because the array can
        /// be longer than the list.
        /// </summary>
        private static T Child<T>(global::sydenor.common.controllers.infra.ControllerBase parent)
        {
            var children = parent._controllers;
            return children == null ? default(T) : children.__a.Take(children.length).OfType<T>().FirstOrDefault();
        }
    }
}
