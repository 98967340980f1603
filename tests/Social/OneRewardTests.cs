using Xunit;

namespace Tests.Social
{
    using System;
    using System.Collections.Generic;
    using OneRewardStatusUpdate = global::lorvinor.onereward.services.OneRewardStatusUpdate;
    using OneRewardStatusUpdateNotifier = global::lorvinor.onereward.services.OneRewardStatusUpdateNotifier;

    /// <summary>
    /// The OneReward status reaches its widgets through the notifier: each subscriber gets the last
    /// status at once and every later one until its subscription is disposed.
    /// </summary>
    public class OneRewardTests
    {
        private sealed class Fn : global::haxe.lang.Function
        {
            private readonly Action<object> _body;

            public Fn(Action<object> body) : base(1, 0)
            {
                _body = body;
            }

            public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
            {
                _body(__fn_dyn1);
                return null;
            }
        }

        [Fact]
        public void A_subscriber_gets_the_last_status_then_each_update_until_it_unsubscribes()
        {
            var notifier = new OneRewardStatusUpdateNotifier();
            var early = new List<object>();
            IDisposable subscription = notifier.subscribeForStatusUpdate(new Fn(early.Add));
            Assert.Same(OneRewardStatusUpdate.NoStatus, Assert.Single(early));

            var status = OneRewardStatusUpdate.Status(null);
            notifier.dispatchUpdate(status);
            Assert.Same(status, early[1]);

            var late = new List<object>();
            notifier.subscribeForStatusUpdate(new Fn(late.Add));
            Assert.Same(status, Assert.Single(late));

            subscription.Dispose();
            notifier.dispatchUpdate(OneRewardStatusUpdate.NoStatus);
            Assert.Equal(2, early.Count);
            Assert.Equal(2, late.Count);
        }
    }
}
