/*
 * Runs haxe.Timer callbacks on timer threads and counts them with a Function subclass, so the test
 * can wait on a semaphore instead of polling. The collection attribute keeps it from running in
 * parallel with other tests that share TaskUtils state.
 */
using Xunit;

namespace Tests.Haxe
{
    using System.Threading;
    using global::haxe.lang;

    /// <summary>
    /// haxe.Timer on System.Timers with TaskUtils not set up: run is called on the timer's thread.
    /// </summary>
    [Collection("TaskUtils")]
    public class TimerTests
    {
        /// <summary>
        /// A zero-argument Haxe function; a call without arguments lands in __hx_invoke0_o.
        /// </summary>
        sealed class Counter : Function
        {
            public int calls;
            public readonly SemaphoreSlim fired = new SemaphoreSlim(0);
            public Counter() : base(0, 0) { }
            public override object __hx_invoke0_o()
            {
                // Interlocked is used because timer threads and the test thread both read this
                // count.
                Interlocked.Increment(ref calls);
                fired.Release();
                return null;
            }
        }

        [Fact]
        public void Delay_runs_once_and_a_repeating_timer_runs_until_stopped()
        {
            var once = new Counter();
            global::haxe.Timer.delay(once, 10);
            Assert.True(once.fired.Wait(5000));
            // The extra pause gives time for a stray second call, which would make the count 2.
            Thread.Sleep(100);
            Assert.Equal(1, once.calls);

            var repeat = new Counter();
            // default(Null<bool>) passes the optional flag as absent.
            var timer = new global::haxe.Timer(10, default(Null<bool>));
            timer.run = repeat;
            for (int i = 0; i < 3; i++) Assert.True(repeat.fired.Wait(5000));
            timer.stop();
            // The short sleep lets any callback already in flight finish before the count is
            // taken; after that, the count must stay the same.
            Thread.Sleep(50);
            int stoppedAt = repeat.calls;
            Thread.Sleep(100);
            Assert.Equal(stoppedAt, repeat.calls);

            // The timer's fields are reachable dynamically as well.
            Assert.Same(repeat, Runtime.getField(timer, "run", 5695307, true));
        }
    }
}
