/*
 * Tests the countdown controls against a bare game from Host. They check how a server time string
 * is parsed and written into a text node, how the formatted variant prints days and hours, and
 * that running frames past zero raises onCountDownFinished once and stops the timer.
 */
using Evtero;
using Evtero.Scene.V3;
using Xunit;

namespace Tests.Table
{
    using Host = global::Tests.Engine.Host;
    using CountDownTimerControl = global::lorvinor.presenters.CountDownTimerControl;
    using FormattedCountDownTimerControl = global::lorvinor.presenters.FormattedCountDownTimerControl;

    /// <summary>
    /// The table's countdown as the server's time left reaches it: written "hh:mm:ss" (days before
    /// the hours as "d.hh"), shown the same way and counted down on the game's frames.
    /// </summary>
    public class CountDownTimerTests
    {
        /// <summary>
        /// A zero-argument Haxe function used as a signal listener; it counts how often it is
        /// invoked.
        /// </summary>
        private sealed class Counter : global::haxe.lang.Function
        {
            public int Calls;

            public Counter() : base(0, 0)
            {
            }

            public override object __hx_invoke0_o()
            {
                Calls++;
                return null;
            }
        }

        [Fact]
        public void The_time_the_server_writes_is_shown_as_hours_minutes_and_seconds()
        {
            Game game = Host.NewGame();
            var text = new BitmapTextNode(game);
            var timer = new CountDownTimerControl(game, text);

            timer.setTimeString("01:02:03");
            Assert.Equal("01:02:03", text.FormattedTextLine.Text);
            // 01:02:03 is 1·3600 + 2·60 + 3 = 3723 seconds, compared to one decimal place.
            Assert.Equal(3723, timer.get_currentTime(), 1);

            // The day before the dot is folded into the hours: one day plus 00:00:05 is shown as
            // 24:00:05.
            timer.setTimeString("1.00:00:05");
            Assert.Equal("24:00:05", text.FormattedTextLine.Text);

            // Stopping writes zeros into the text and clears isCounting.
            timer.stop();
            Assert.Equal("00:00:00", text.FormattedTextLine.Text);
            Assert.False(timer.isCounting);
        }

        [Fact]
        public void The_target_lists_league_timer_without_a_days_text_shows_days_and_hours_past_its_hour_limit()
        {
            Game game = Host.NewGame();
            var text = new BitmapTextNode(game);
            var timer = new FormattedCountDownTimerControl(game, text, null, new global::haxe.lang.Null<int>(48, true));

            // This is 2 days and 2 hours, 50 hours in all, which is past the limit of 48 given to
            // the constructor, so the text switches to days and hours.
            timer.setTimeString("2.02:00:00");

            Assert.Equal("2d 2h left", text.FormattedTextLine.Text);
        }

        [Fact]
        public void A_countdown_that_runs_out_signals_once_and_stops()
        {
            Game game = Host.NewGame();
            var text = new BitmapTextNode(game);
            var timer = new CountDownTimerControl(game, text);
            var finished = new Counter();
            timer.onCountDownFinished.add(finished);

            timer.setTimeString("00:00:00");
            // The zero countdown ends within these frames, and the signal must still fire only
            // once across all of them.
            Host.Run(game, 48);

            Assert.Equal(1, finished.Calls);
            Assert.False(timer.isCounting);
            Assert.Equal("00:00:00", text.FormattedTextLine.Text);
        }
    }
}
