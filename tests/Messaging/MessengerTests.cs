/*
 * Checks BaseMessenger on the game thread of an Android activity created through Instrumentation.
 * Messages come in as JSON envelope text. A converter parses each envelope, and the messenger
 * hands it to subscribers of its type. Every messenger call is marshalled to the game thread, and
 * Result waits for the task it returns. The test covers replay of a message sent before anyone
 * subscribed, duplicate ids, other types and unsubscribing. The activity is destroyed and
 * TaskUtils is reset in finally, so later tests start clean.
 */
using System;
using System.Collections.Concurrent;
using Evtero;
using Evtero.Platform;
using Evtero.Platform.Android;
using Evtero.Threading;
using Xunit;

namespace Tests.Messaging
{
    using System.Threading;
    using global::lorvinor.messaging;
    using global::lorvinor.messaging.messenger;
    using global::messaging;
    using TaskUtils = global::evtero.ext.TaskUtils;
    using Coupon = global::lorvinor.socialcenter.communication.couponservice.dto.CouponReceiverDTO;

    /// <summary>
    /// The game's messenger: server messages in their JSON envelope go to the subscribers of their
    /// type, on the game thread of a started activity.
    /// </summary>
    [Collection("TaskUtils")]
    public class MessengerTests
    {
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

        /// <summary>
        /// An activity whose game initializes TaskUtils with the game thread environment; the
        /// messenger's tasks need this.
        /// </summary>
        private sealed class GameActivity : AndroidActivity
        {
            protected override void OnCreate(Android.OS.Bundle bundle)
            {
                // The logger is initialized before base.OnCreate, which creates the game.
                global::Poker.Mobile.Infra.Logs.Logger.Initialize(new global::Poker.Mobile.Infra.Networking.SingleInstanceHttpClientProvider());
                base.OnCreate(bundle);
            }

            public override Game CreateGame(IPlatform platform)
            {
                var game = new Game(platform);
                TaskUtils.initialize(platform.GameThreadEnvironment, game);
                return game;
            }
        }

        /// <summary>Reads a raw message that is the envelope's JSON text.</summary>
        private sealed class JsonTextConverter : SlotomaniaJsonConverter<string>
        {
            public override SlotomaniaJsonMessageDto getRawPayload(string rawMessage)
            {
                object json = new global::haxe.format.JsonParser(rawMessage).parseRec();
                return new global::coma.mapper.DataMapper(default(global::haxe.lang.Null<bool>)).create<SlotomaniaJsonMessageDto>(json, typeof(SlotomaniaJsonMessageDto));
            }
        }

        /// <summary>A subscriber: takes every message it gets.</summary>
        private sealed class Handler : global::haxe.lang.Function
        {
            public readonly BlockingCollection<Message<Coupon>> Got = new BlockingCollection<Message<Coupon>>();

            public Handler() : base(1, 0)
            {
            }

            /// <summary>
            /// Records the message and returns a completed task whose result is true.
            /// </summary>
            public override object __hx_invoke1_o(double f, object d)
            {
                Got.Add((Message<Coupon>) d);
                return global::hxasync.Task<object>.forResult<bool>(new global::haxe.lang.Null<bool>(true, true), null);
            }
        }

        /// <summary>
        /// Signals an event when the task it continues completes.
        /// </summary>
        private sealed class Done : global::haxe.lang.Function
        {
            public readonly ManualResetEventSlim Event = new ManualResetEventSlim();

            public Done() : base(1, 0)
            {
            }

            public override object __hx_invoke1_o(double f, object d)
            {
                Event.Set();
                return null;
            }
        }

        /// <summary>
        /// Builds an envelope with the given id and type, and a payload whose snId marks each
        /// message.
        /// </summary>
        private static string Envelope(string id, string type, string snId)
        {
            return "{\"id\":\"" + id + "\",\"type\":\"" + type + "\",\"payload\":{\"id\":7,\"snId\":\"" + snId + "\",\"snType\":1}}";
        }

        [Fact]
        public void A_message_reaches_its_type_s_subscriber_once_and_one_sent_before_subscribing_is_replayed()
        {
            var activity = new GameActivity();
            var instrumentation = new Android.App.Instrumentation();
            instrumentation.CallActivityOnCreate(activity, null);
            try
            {
                var marshaller = (IMarshaller) activity.Game.Platform.GameThreadEnvironment;
                // Starts the task on the game thread and attaches a continuation that signals
                // done. It waits up to 10 seconds, asserts the task succeeded and returns its
                // result.
                T Result<T>(Func<global::hxasync.Task<T>> start)
                {
                    global::hxasync.Task<T> task = null;
                    var done = new Done();
                    marshaller.Marshal(() =>
                    {
                        task = start();
                        task.continueWithVoid(done, null, null);
                    });
                    Assert.True(done.Event.Wait(Wait), "the task did not complete");
                    Assert.True(task.get_isSuccessed(), "the task failed: " + global::Std.@string(task.get_error()));
                    return task.get_result().value;
                }

                BaseMessenger<string, JsonPayload> messenger = null;
                // The messenger is built on the game thread.
                marshaller.Marshal(() => messenger = new BaseMessenger<string, JsonPayload>("Messenger", new JsonTextConverter(), new AmbientTaskFactoryTaskBool()));
                var handler = new Handler();

                // With no subscriber yet, delivery returns false.
                Assert.False(Result(() => messenger.deliverMessage(Envelope("1", "gift", "early"))));
                // Subscribing to "gift" hands the earlier message to the handler.
                SubscriptionToken<Coupon> token = Result(() => messenger.subscribe<Coupon>(typeof(Coupon), handler, "gift", 0));
                Assert.True(handler.Got.TryTake(out Message<Coupon> replayed, Wait));
                Assert.Equal(("1", "gift", "early"), (replayed.messageId, replayed.messageType, replayed.payload.snId));

                // A new id of the subscribed type is delivered and returns true.
                Assert.True(Result(() => messenger.deliverMessage(Envelope("2", "gift", "later"))));
                Assert.Equal("later", handler.Got.Take().payload.snId);
                // The same id again, or another type, does not reach the subscriber.
                Assert.False(Result(() => messenger.deliverMessage(Envelope("2", "gift", "again"))));
                Assert.False(Result(() => messenger.deliverMessage(Envelope("3", "ring.event", "other"))));

                // Disposing the token unsubscribes; it runs on the game thread.
                marshaller.Marshal(() => token.Dispose());
                Assert.False(Result(() => messenger.deliverMessage(Envelope("4", "gift", "after"))));
                // Nothing reached the handler after it was unsubscribed.
                Assert.Equal(0, handler.Got.Count);
            }
            finally
            {
                instrumentation.CallActivityOnDestroy(activity);
                // Clears TaskUtils so later tests do not use this activity's game thread.
                TaskUtils.initialize(null, null);
            }
        }
    }
}
