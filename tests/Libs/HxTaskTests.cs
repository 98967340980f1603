/*
 * Checks hxasync tasks that are completed by hand through TaskCompletionSource. Continuations run
 * as soon as their antecedent ends, so every assertion reads state with no waiting, except the
 * timer test. Results, errors and cancellation travel down each chain.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using Xunit;

namespace Tests.Libs
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// hxasync, the game's task library: continuations chained on completion sources, errors and
    /// cancellations passed along the chain.
    /// </summary>
    [Collection("TaskUtils")]
    public class HxTaskTests
    {
        /// <summary>
        /// A one-argument Haxe function over a .NET lambda, as the generated closures are.
        /// </summary>
        private sealed class Fn : Function
        {
            private readonly Func<object, object> body;

            public Fn(Func<object, object> body) : base(1, 0)
            {
                this.body = body;
            }

            public override object __hx_invoke1_o(double f, object d)
            {
                // If the dynamic slot holds Runtime.undefined, the argument came in the float
                // slot, so that value is passed to the lambda instead.
                return body(d == Runtime.undefined ? f : d);
            }
        }

        private static TaskCompletionSource<T> Source<T>()
        {
            // Created without a cancellation source, so the task ends only through setResult or
            // setError.
            return new TaskCompletionSource<T>(default(CancellationTokenSource));
        }

        [Fact]
        public void AContinuationChainCompletesWithTheLastResult()
        {
            var source = Source<int>();
            // continueWith passes its task on whatever the outcome, while onSuccess runs only
            // after success. Here 21 doubled gives 42, which then becomes "result 42".
            Task<string> chain = source.task
                .continueWith<int>(new Fn(t => ((Task<int>) t).get_result().value * 2), null, null)
                .onSuccess<string>(new Fn(t => "result " + ((Task<int>) t).get_result().value), null, null);

            Assert.False(chain.get_isCompleted());
            source.setResult(21);

            Assert.True(chain.get_isSuccessed());
            Assert.Equal("result 42", chain.get_result().value);
        }

        [Fact]
        public void AnErrorIsCarriedThroughTheChainWithoutRunningTheSuccessSteps()
        {
            var source = Source<int>();
            var ran = new List<string>();
            Task<string> chain = source.task
                .onSuccess<int>(new Fn(t => { ran.Add("first"); return 1; }), null, null)
                .onSuccess<string>(new Fn(t => { ran.Add("second"); return "x"; }), null, null);

            // The error skips both onSuccess steps and arrives unchanged at the end of the chain.
            source.setError("boom");

            Assert.True(chain.get_isFaulted());
            Assert.Equal("boom", chain.get_error());
            Assert.Empty(ran);
        }

        [Fact]
        public void AThrowingContinuationFaultsItsTaskAndACancellationCancelsIt()
        {
            Task<int> done = Task<object>.forResult<int>(new Null<int>(1, true), null);

            Task<object> faulted = done.continueWith<object>(new Fn(t => throw HaxeException.wrap("bad")), null, null);
            // A continuation that throws TaskCanceledException makes its task cancelled, not
            // faulted. Any other thrown value faults the task and becomes its error.
            Task<object> cancelled = done.continueWith<object>(new Fn(t => throw HaxeException.wrap(new TaskCanceledException("stop", null))), null, null);

            Assert.True(faulted.get_isFaulted());
            Assert.Equal("bad", faulted.get_error());
            Assert.True(cancelled.get_isCancelled());
            Assert.False(cancelled.get_isFaulted());
        }

        [Fact]
        public void WhenAllReportsTheFirstErrorAndWhenAllResultTheResultsInOrder()
        {
            var a = Source<int>();
            var b = Source<int>();
            Task<Unit> all = Task<object>.whenAll<int>(new Array<object>(new object[] { a.task, b.task }), null, null);
            Task<Array<object>> results = Task<object>.whenAllResult<int>(new Array<object>(new object[] { a.task, b.task }), null, null);
            var c = Source<int>();
            Task<Unit> failing = Task<object>.whenAll<int>(new Array<object>(new object[] { a.task, c.task }), null, null);

            b.setResult(2);
            // b finishes before a, yet whenAllResult still lists the results as 1, 2 in the order
            // the tasks were given.
            a.setResult(1);
            // failing waits on a, which succeeded, and on c, which faulted. So the task faults
            // with c's error.
            c.setError("lost");

            Assert.True(all.get_isSuccessed());
            Assert.Equal(new object[] { 1, 2 }, new object[] { results.get_result().value[0], results.get_result().value[1] });
            Assert.True(failing.get_isFaulted());
            Assert.Equal("lost", failing.get_error());
        }

        [Fact]
        public void ACancelledTokenCancelsTheTasksThatWaitOnIt()
        {
            var cts = new CancellationTokenSource(default(Null<double>), default(Null<int>));
            var source = Source<int>();
            Task<Unit> delay = Task<object>.delay(60000, cts.get_token());
            Task<object> next = source.task.continueWith<object>(new Fn(t => "ran"), cts.get_token(), null);

            // The token is cancelled before the source completes. The continuation then ends
            // cancelled without running, and the sixty-second delay ends cancelled right away.
            cts.cancel();
            source.setResult(1);

            Assert.True(delay.get_isCancelled());
            Assert.True(next.get_isCancelled());
        }

        [Fact]
        public void DelayCompletesWhenItsTimerFires()
        {
            Task<Unit> delay = Task<object>.delay(20, null);
            var fired = new System.Threading.ManualResetEventSlim();
            delay.continueWith<object>(new Fn(t => { fired.Set(); return null; }), null, null);

            // The only test that uses a real timer. It waits up to ten seconds for the
            // 20-millisecond delay to run its continuation.
            Assert.True(fired.Wait(TimeSpan.FromSeconds(10)));
            Assert.True(delay.get_isSuccessed());
        }
    }
}
