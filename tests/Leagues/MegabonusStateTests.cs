/*
 * Drives a real MegabonusService against a loopback server. The service is built with a
 * configuration that passes the server URL back through tryGetString's callback. The tests cover
 * the bonus's ready and waiting states from its activation time, keeping state after a failed
 * answer, how promotion data becomes the promoted daily streak, and the activate daily streak
 * popup, which is built on a loaded game and whose close result is collected.
 */
using System;
using System.Linq;
using Tests.Infra;
using Tests.ServerComm;
using Xunit;

namespace Tests.Leagues
{
    using global::lorvinor.logic.megabonus;
    using global::lorvinor.servercommunication;
    using global::lorvinor.servercommunication.megabonusservice;
    using global::lorvinor.data.providers;
    using global::lorvinor.events;

    /// <summary>
    /// The megabonus wheel's state, as the lobby reads it: the player's bonus from the megabonus
    /// service (at the URL the config names), ready once its time has come and still waiting
    /// while it lies ahead; a failed answer keeps the state read before.
    /// </summary>
    [Collection("TaskUtils")]
    public class MegabonusStateTests
    {
        /// <summary>
        /// Invariant culture keeps the number in JSON form, with "." as the decimal separator
        /// whatever the thread's culture is.
        /// </summary>
        private static string Bonus(double activeFrom) =>
            "{\"resultCode\":0,\"result\":{\"bonusActiveFromTs\":" + activeFrom.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\"active\":true}}";

        /// <summary>
        /// Only tryGetString("MegabonusServiceUrl", callback) succeeds, and it delivers the server
        /// URL through its callback; every other key returns false, and every other method returns
        /// null.
        /// </summary>
        private static MegabonusService Service(string url)
        {
            var raw = Answering.Make<global::lorvinor.dynamicconfig.IRawDynamicConfig>((m, a) =>
            {
                if (m.Name == "tryGetString" && (string)a[0] == "MegabonusServiceUrl")
                {
                    ((global::haxe.lang.Function)a[1]).__hx_invoke1_o(0.0, url);
                    return true;
                }
                return m.Name == "tryGetString" ? false : null;
            });
            var config = Answering.Make<global::lorvinor.dynamicconfig.IProjectConfig>((m, a) => m.Name == "getRawDynamicConfig" ? raw : null);
            var user = new UserDataProvider(new EventDispatcher());
            user.set_telraniaSession(new TelraniaSession("s-1", "u-7", false));
            var communicator = new MegabonusServiceCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher(), user,
                Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) => null),
                new MegabonusServiceRequestFactory(new MegabonusConfigWrapper(config, new LoopbackUris(url))));
            return new MegabonusService(communicator, user, null, new ABTestProvider(), null, new EventDispatcher(), null, null, null, null, new AppDataProvider());
        }

        [Fact]
        public void The_bonus_from_the_service_is_ready_once_its_time_has_come_and_waits_while_it_lies_ahead()
        {
            double activeFrom = 0;
            using var server = new LoopbackServer(r => (200, r.PathAndQuery.StartsWith("/bonus") ? Bonus(activeFrom) : "{}"));
            var service = Service(server.Url);
            // Before any read the bonus is not available.
            Assert.False(service.get_isMegabonusAvailable());

            Game.Run(() => service.updateBonusData(null));
            // activeFrom 0 lies in the past, so the bonus is ready and no time is left.
            Assert.Equal((true, true, false), (service.get_isMegabonusAvailable(), service.get_isMegabonusReady(), service.get_isTimeLeft()));
            // Exactly one request has been made, and it was a POST.
            Assert.Equal("POST", server.Requests.Single().Method);

            // A later activeFrom makes the same read report that time is left.
            activeFrom = 4102444800000;
            Game.Run(() => service.updateBonusData(null));
            Assert.True(service.get_isTimeLeft());
        }

        [Fact]
        public void A_failed_answer_keeps_the_bonus_read_before()
        {
            bool failing = false;
            // The failure is a body resultCode of -3 under HTTP 200.
            using var server = new LoopbackServer(r => failing ? (200, "{\"resultCode\":-3}") : (200, Bonus(0)));
            var service = Service(server.Url);
            Game.Run(() => service.updateBonusData(null));

            failing = true;
            Game.Run(() => service.updateBonusData(null));

            // The bonus from the first read is still available after the failed read.
            Assert.True(service.get_isMegabonusAvailable());
        }

        [Fact]
        public void The_promoted_daily_streak_is_this_platforms_product_with_the_promotions_multipliers_or_the_default_ones()
        {
            var service = Service("http://127.0.0.1:1/");
            // The mapper turns the parsed JSON tree into the promotion type given as its second
            // argument.
            var mapper = new global::coma.mapper.DataMapper(new global::haxe.lang.Null<bool>(true, true));
            global::lorvinor.data.dto.promotions.MegabonusDailyStreakPromotion Promotion(string json) =>
                mapper.create<global::lorvinor.data.dto.promotions.MegabonusDailyStreakPromotion>(new global::haxe.format.JsonParser(json).parseRec(), typeof(global::lorvinor.data.dto.promotions.MegabonusDailyStreakPromotion));

            // Both platforms have a product; the promoted one is the Android product ($4.99,
            // ds_7), and the empty Multipliers list gives the default 10,20,30,50,100.
            service.setPromotionData(Promotion("{\"DailyStreakDuration\":7,\"Multipliers\":[]," +
                "\"Products\":{\"ios\":{\"productPrice\":\"$5\",\"productId\":\"ios_ds\"},\"android\":{\"productPrice\":\"$4.99\",\"productId\":\"ds_7\"}}}"));
            var promoted = service.promotedDailyStreak;
            // The numeric duration 7 comes out as the string "7".
            Assert.Equal(("7", "$4.99", "ds_7", "10,20,30,50,100"), (promoted.duration, promoted.price, promoted.productId, promoted.multipliers.join(",")));

            service.setPromotionData(Promotion("{\"DailyStreakDuration\":3,\"Multipliers\":[15,25],\"Products\":{\"android\":{\"productPrice\":\"$1\",\"productId\":\"ds_3\"}}}"));
            // Multipliers that are given replace the defaults.
            Assert.Equal("15,25", service.promotedDailyStreak.multipliers.join(","));

            service.setPromotionData(Promotion("{\"DailyStreakDuration\":3,\"Products\":{\"ios\":{\"productPrice\":\"$1\",\"productId\":\"ios_ds\"}}}"));
            // With only an iOS product there is no product for this platform, so nothing is
            // promoted.
            Assert.Null(service.promotedDailyStreak);
        }

        /// <summary>
        /// A one-argument function that collects the value of each OperationResult the popup's
        /// close signal passes to it.
        /// </summary>
        private sealed class Closed : global::haxe.lang.Function
        {
            public readonly System.Collections.Generic.List<object> Results = new System.Collections.Generic.List<object>();

            public Closed() : base(1, 0)
            {
            }

            public override object __hx_invoke1_o(double f, object d)
            {
                Results.Add(((global::core.OperationResult<global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult>)d).value);
                return null;
            }
        }

        [Fact]
        public void The_activate_daily_streak_popup_offers_the_promotion_and_ends_with_the_players_choice()
        {
            Tests.Engine.Host.Started(activity =>
            {
                var container = LeagueTableTests.Loaded(activity);
                var game = activity.Game;
                var service = Service("http://127.0.0.1:1/");
                // The promoted streak is set directly on the service rather than read from
                // promotion data.
                service.promotedDailyStreak = new PromotedDailyStreak();
                service.promotedDailyStreak.price = "$4.99";
                service.promotedDailyStreak.duration = "7";
                service.promotedDailyStreak.multipliers = new global::Array<object>(new object[] { "10", "20", "100" });
                global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupPresenter presenter = null;
                var closed = new Closed();
                var done = new System.Threading.ManualResetEventSlim();
                ((global::Evtero.Threading.IMarshaller)game.Platform.GameThreadEnvironment).Marshal(() =>
                {
                    var uiFactory = Autofac.ResolutionExtensions.Resolve<global::britevex.shared.UIFactory>(container);
                    presenter = new global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupPresenter(service);
                    var view = uiFactory.createAndInitialize<global::heat.views.ext.megabonus.ScenePopupActivateDSView>(typeof(global::heat.views.ext.megabonus.ScenePopupActivateDSView));
                    presenter.init(view, view.contentManager, Autofac.ResolutionExtensions.Resolve<global::lorvinor.sound.SoundController>(container));
                    // The listener is attached before the click, so the close caused by the click
                    // is collected.
                    presenter.popup.close.add(closed);
                    presenter.onActivateClicked();
                    done.Set();
                });
                Assert.True(done.Wait(10000));

                var view = presenter.get_popupView();
                // The view shows the price and the duration as they were set, and the largest
                // multiplier, 100, as "100%".
                Assert.Equal(("$4.99", "7", "100%"), (view.txtPrice.FormattedTextLine.Text, view.txtDaysLeft.FormattedTextLine.Text, view.txtPercent.FormattedTextLine.Text));
                // The popup closed exactly once, with Activate as its result.
                Assert.Equal(new object[] { global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult.Activate }, closed.Results);
            });
        }
    }
}
