/*
 * Drives the in-game promotion countdown on a game from the test host, advancing its frame pulse
 * over wall-clock time. Timer builds the view from two control nodes, a bitmap text node whose
 * text the tests read, and the game's frame pulse. setupTimer takes the timer data and a boolean
 * flag. The first test checks the shown text and the timerEnded signal as time passes. The second
 * checks that setting the flag, or a visible element of false, leaves the timer hidden, and that
 * the flag also leaves its counter stopped.
 */
using Xunit;

namespace Tests.Social
{
    using Evtero;
    using Evtero.Scene.V3;
    using Host = Tests.Engine.Host;
    using InGamePromoTimerData = global::lorvinor.serverpopup.igpromo.data.InGamePromoTimerData;
    using InGamePromotionTimerView = global::heat.igpromo.InGamePromotionTimerView;

    /// <summary>
    /// The countdown an in-game promotion shows at the table runs on the game's frames from the
    /// time its server popup gives.
    /// </summary>
    public class InGamePromotionTimerTests
    {
        /// <summary>
        /// Current UTC time in seconds; the timestamp getter's value is scaled by 0.001, so it is
        /// in milliseconds.
        /// </summary>
        private static double NowSeconds() => global::system._DateTime.DateTime_Impl_.get_utcNow().get_timestamp() * 0.001;

        private static InGamePromotionTimerView Timer(Game game, out BitmapTextNode text)
        {
            text = new BitmapTextNode(game);
            return new InGamePromotionTimerView(new ControlNode(game, 0), new ControlNode(game, 0), text, game.FramePulse);
        }

        [Fact]
        public void A_promotion_timer_counts_down_on_the_frames_and_ends()
        {
            Game game = Host.NewGame();
            var timer = Timer(game, out BitmapTextNode text);
            int ended = 0;
            timer.timerEnded.add(new Counter(() => ended++));

            timer.setupTimer(new InGamePromoTimerData("<timeLeft>3</timeLeft>", NowSeconds()), false);
            Assert.True(timer.get_isTimerShown());
            // A timeLeft of 3 stamped now already reads 00:00:02 right after setup, one below the
            // value given.
            Assert.Equal("00:00:02", text.FormattedTextLine.Text);

            Host.Run(game, 1100);
            // After 1.1 s either 1 or 2 may show, depending on where the frame ticks fall.
            Assert.Matches("^00:00:0[12]$", text.FormattedTextLine.Text);
            Assert.Equal(0, ended);

            Host.Run(game, 2100);
            Assert.Equal("00:00:00", text.FormattedTextLine.Text);
            // After 3.2 s in all, the display reads zero and timerEnded has fired exactly once.
            Assert.Equal(1, ended);
        }

        [Fact]
        public void A_one_time_or_hidden_promotion_shows_no_countdown()
        {
            Game game = Host.NewGame();
            var timer = Timer(game, out _);

            timer.setupTimer(new InGamePromoTimerData("<timeLeft>60</timeLeft>", NowSeconds()), true);
            Assert.False(timer.get_isTimerShown());
            Assert.False(timer._counter.isRunning);

            timer.setupTimer(new InGamePromoTimerData("<timeLeft>60</timeLeft><visible>false</visible>", NowSeconds()), false);
            Assert.False(timer.get_isTimerShown());
        }

        /// <summary>
        /// Wraps a C# action as a haxe Function so it can be added to the timerEnded signal; only
        /// the zero-argument invoke is overridden.
        /// </summary>
        private sealed class Counter : global::haxe.lang.Function
        {
            private readonly System.Action _run;

            public Counter(System.Action run) : base(0, 0)
            {
                _run = run;
            }

            public override object __hx_invoke0_o()
            {
                _run();
                return null;
            }
        }
    }
}
