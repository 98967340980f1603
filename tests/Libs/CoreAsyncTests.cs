/*
 * Checks the core.async semaphore, the repeatable cancellation source and TaskExtensions.unwrap,
 * driving each one by hand. The tests never wait, so every result is read at once.
 */
using core.@async;
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using Xunit;

namespace Tests.Libs
{
    /// <summary>
    /// core.async as the messenger and the connect strategy use it: a one-slot semaphore that
    /// queues its waiters, and a connect token that can be cancelled again and again.
    /// </summary>
    public class CoreAsyncTests
    {
        [Fact]
        public void TheSemaphoreHandsItsSlotToWaitersInTurnAndDropsCancelledOnes()
        {
            var semaphore = new AsyncSemaphore(1, null);
            var cts = new CancellationTokenSource(default(Null<double>), default(Null<int>));

            // The first waiter takes the only slot at once. The two waiters after it are queued
            // behind it.
            Task<object> first = semaphore.waitAsync(null);
            Task<object> cancelled = semaphore.waitAsync(cts.get_token());
            Task<object> second = semaphore.waitAsync(null);
            // Cancelling the token after the waiter is queued cancels that wait while it is still
            // in the queue.
            cts.cancel();

            Assert.True(first.get_isSuccessed());
            Assert.True(cancelled.get_isCancelled());
            Assert.False(second.get_isCompleted());

            // The slot passes over the cancelled waiter and goes to the second one.
            semaphore.release();
            Assert.True(second.get_isSuccessed());
            semaphore.release();
            // Once the second waiter also releases, the count goes back to its starting value of
            // 1.
            Assert.Equal(1, semaphore.get_currentCount());
        }

        [Fact]
        public void ARepeatableSourceGivesAFreshTokenAfterEachCancel()
        {
            var source = new RepeatableCancellationTokenSource();
            CancellationToken before = source.get_token();

            source.cancel();

            Assert.True(before.get_isCancellationRequested());
            // After cancel, get_token gives a new token that has not been cancelled. The old token
            // stays cancelled.
            Assert.False(source.get_token().get_isCancellationRequested());
            Assert.NotSame(before, source.get_token());
        }

        [Fact]
        public void UnwrapEndsAsTheInnerTask()
        {
            var inner = new TaskCompletionSource<bool>(default(CancellationTokenSource));
            Task<Task<bool>> outer = Task<object>.forResult<Task<bool>>(new Null<Task<bool>>(inner.task, true), null);
            Task<Task<bool>> failed = Task<object>.forError<Task<bool>>("gone");

            // unwrap gives a task that stays pending until the inner task ends, and then ends the
            // way the inner task did.
            Task<bool> unwrapped = core.utils.TaskExtensions.unwrap<bool>(outer);
            Assert.False(unwrapped.get_isCompleted());
            inner.setResult(true);

            Assert.True(unwrapped.get_result().value);
            // When the outer task faults, the unwrapped task faults with the same error.
            Assert.Equal("gone", core.utils.TaskExtensions.unwrap<bool>(failed).get_error());
        }
    }
}
