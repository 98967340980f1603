/*
 * Checks the hand-off from .NET tasks and timers to Haxe code: each case starts work on the game
 * thread or on another thread and waits up to five seconds on an OnThread handler, which records
 * the thread it ran on. The first test converts a completed, a faulted and a cancelled Task with
 * TaskUtils. The second checks that a zero delay timer is deferred and that cancelling a Haxe
 * token cancels the .NET token made from it.
 */
using System;
using Evtero;
using Evtero.Platform;
using Evtero.Platform.Android;
using Evtero.Threading;
using Xunit;

namespace Tests.Engine
{
    using System.Threading;
    using TaskUtils = global::evtero.ext.TaskUtils;

    /// <summary>
    /// The game's bridge between .NET tasks and its own code: what other threads finish is handed
    /// to the game thread that the started activity runs.
    /// </summary>
    [Collection("TaskUtils")]
    public class GameThreadTests
    {
        [Fact]
        public void A_task_result_error_or_cancel_from_another_thread_reaches_haxe_code_on_the_game_thread()
        {
            Host.Started(activity =>
            {
                var done = new System.Threading.Tasks.TaskCompletionSource<int>();
                global::hxasync.Task<int> result = TaskUtils.toHaxeTask1(done.Task);
                var onResult = new OnThread();
                result.continueWithVoid(onResult, null, null);
                // The result is set on a pool thread, yet the continuation must run on the game
                // thread.
                ThreadPool.QueueUserWorkItem(_ => done.SetResult(7));
                Assert.True(onResult.Ran.Wait(5000));
                Assert.Equal("Game thread", onResult.ThreadName);
                Assert.Equal(7, result.get_result().value);

                var failing = new System.Threading.Tasks.TaskCompletionSource<int>();
                // toHaxeTask takes the Task<int> as a plain task, so its value is dropped and the
                // Haxe task carries Unit; the error that comes through keeps the exception's
                // message.
                global::hxasync.Task<global::Unit> failed = TaskUtils.toHaxeTask(failing.Task);
                var onError = new OnThread();
                failed.continueWithVoid(onError, null, null);
                failing.SetException(new InvalidOperationException("lost"));
                Assert.True(onError.Ran.Wait(5000));
                Assert.True(failed.get_isFaulted());
                Assert.Equal("lost", ((Exception)failed.get_error()).Message);

                var cancelling = new System.Threading.Tasks.TaskCompletionSource<int>();
                global::hxasync.Task<global::Unit> cancelled = TaskUtils.toHaxeTask(cancelling.Task);
                var onCancel = new OnThread();
                cancelled.continueWithVoid(onCancel, null, null);
                cancelling.SetCanceled();
                Assert.True(onCancel.Ran.Wait(5000));
                Assert.True(cancelled.get_isCancelled());
            });
        }

        [Fact]
        public void A_zero_delay_timer_runs_on_the_next_frame_and_a_haxe_cancel_reaches_the_dotnet_token()
        {
            Host.Started(activity =>
            {
                var onTimer = new OnThread();
                bool ranAtOnce = true;
                ((IMarshaller)activity.Game.Platform.GameThreadEnvironment).Marshal(() =>
                {
                    global::haxe.Timer.delay(onTimer, 0);
                    ranAtOnce = onTimer.Ran.IsSet;
                });
                // ranAtOnce starts true, so this passes only if Marshal ran the lambda before
                // returning and the timer had not fired inside it.
                Assert.False(ranAtOnce);
                Assert.True(onTimer.Ran.Wait(5000));
                Assert.Equal("Game thread", onTimer.ThreadName);

                var source = new global::hxasync.cancellation.CancellationTokenSource(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<int>));
                CancellationToken token = TaskUtils.toCsCancellationToken(source.get_token());
                Assert.False(token.IsCancellationRequested);
                source.cancel();
                // The cancel reaches the .NET token synchronously, with no wait in between.
                Assert.True(token.IsCancellationRequested);
            });
        }
    }
}
