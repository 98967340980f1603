/*
 * Tests the OneReward status from two sides: how the notifier replays status to new subscribers,
 * and how the service checks a GDPR endpoint for required consent before asking the loyalty
 * widget. Service gives the service a config that supplies the GDPR URL, the widget URL and the
 * app key. It also gets a Telrania API communicator for the consent call and a widget whose
 * members Widget answers. The tests call requestGlobalDataProtectionConsent before
 * requestShowPopupStatus, then read the notifier's last value.
 */
using System.Linq;
using Tests.Infra;
using Tests.ServerComm;
using Xunit;

namespace Tests.Social
{
    using System;
    using System.Collections.Generic;
    using OneRewardStatusUpdate = global::lorvinor.onereward.services.OneRewardStatusUpdate;
    using OneRewardStatusUpdateNotifier = global::lorvinor.onereward.services.OneRewardStatusUpdateNotifier;

    /// <summary>
    /// The OneReward status: asked of the loyalty widget unless the GDPR service says the player
    /// must consent first, and passed to the game's widgets through the notifier, each subscriber
    /// getting the last status at once and every later one until its subscription is disposed.
    /// </summary>
    [Collection("TaskUtils")]
    public class OneRewardTests
    {
        /// <summary>
        /// Adapts a C# action to a one-argument haxe Function so it can serve as the subscriber
        /// callback; only the dynamic argument is passed on.
        /// </summary>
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
            // A fresh notifier replays NoStatus to a new subscriber at once.
            Assert.Same(OneRewardStatusUpdate.NoStatus, Assert.Single(early));

            var status = OneRewardStatusUpdate.Status(null);
            notifier.dispatchUpdate(status);
            // Updates dispatched after subscribing are appended, so the early list now holds
            // NoStatus followed by the new status.
            Assert.Same(status, early[1]);

            var late = new List<object>();
            notifier.subscribeForStatusUpdate(new Fn(late.Add));
            // A later subscriber gets only the last dispatched status, not the earlier NoStatus.
            Assert.Same(status, Assert.Single(late));

            subscription.Dispose();
            notifier.dispatchUpdate(OneRewardStatusUpdate.NoStatus);
            Assert.Equal(2, early.Count);
            // After disposal the early list stays at 2. The late list also holds 2: the replay
            // plus the NoStatus just dispatched.
            Assert.Equal(2, late.Count);
        }

        /// <summary>
        /// Keeps the widget's event handlers and records its Initialize arguments. RetrieveData
        /// raises DataReceived within the call, and the status getters always answer 3 and 1200.
        /// </summary>
        private sealed class Widget
        {
            public System.Action Data;
            public readonly List<string> Asked = new List<string>();

            public global::Poker.Mobile.Infra.OneReward.IMobileOneRewardWidget Make() => Answering.Make<global::Poker.Mobile.Infra.OneReward.IMobileOneRewardWidget>((m, a) =>
            {
                switch (m.Name)
                {
                    // The event's add and remove accessors arrive as add_DataReceived and
                    // remove_DataReceived calls, so the handlers are kept here to be raised later.
                    case "add_DataReceived": Data += (System.Action)a[0]; return null;
                    case "remove_DataReceived": Data -= (System.Action)a[0]; return null;
                    // The arguments are joined with spaces, so the assertion below reads them as
                    // widget URL, app key, user id 7 and session id s-1.
                    case "Initialize": Asked.Add(string.Join(" ", a)); return null;
                    case "RetrieveData": Data?.Invoke(); return null;
                    case "GetOneRewardStatusId": return 3;
                    case "GetOneRewardStatusPoints": return 1200;
                    default: return null;
                }
            });
        }

        private static global::lorvinor.onereward.services.OneRewardService Service(string url, Widget widget, OneRewardStatusUpdateNotifier notifier)
        {
            var dispatcher = new global::lorvinor.events.EventDispatcher();
            var user = new global::lorvinor.data.providers.UserDataProvider(dispatcher);
            user.userId = 7;
            user.set_telraniaSession(new global::lorvinor.data.providers.TelraniaSession("s-1", "u-7", false));
            var raw = Answering.Make<global::lorvinor.dynamicconfig.IRawDynamicConfig>((m, a) => m.Name switch
            {
                "getString" => (string)a[0] == "GdprUrl" ? url : null,
                "getStringOrDefault" => (string)a[0] == "one_reward:url" ? "https://rewards.example/" : (string)a[0] == "one_reward:app_key" ? "key-1" : a[1],
                _ => null,
            });
            var project = Answering.Make<global::lorvinor.dynamicconfig.IProjectConfig>((m, a) => m.Name == "getRawDynamicConfig" ? raw : null);
            var refresh = Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) => null);
            var api = new global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator(new global::lorvinor.servercommunication.RequestManager(dispatcher), dispatcher, user, refresh);
            var gdpr = new global::lorvinor.onereward.communicators.GlobalDataProtectionRegulationCommunicator(api, project);
            return new global::lorvinor.onereward.services.OneRewardService(new global::lorvinor.onereward.widget.OneRewardWidgetAsync(widget.Make()), notifier, gdpr, user, raw);
        }

        [Fact]
        public void The_widgets_status_reaches_the_subscribers_once_no_consent_is_needed()
        {
            using var server = new LoopbackServer(r => (200, "{\"consentRequired\":false}"));
            var widget = new Widget();
            var notifier = new OneRewardStatusUpdateNotifier();
            var service = Service(server.Url, widget, notifier);

            Game.Run(() => service.requestGlobalDataProtectionConsent(null));
            Game.Run(() => service.requestShowPopupStatus(null));

            // The consent path is built from the app key and the user id, key-1 and 7.
            Assert.StartsWith("/app/key-1/user/7/consent_required", server.Requests.Single().PathAndQuery);
            Assert.Equal("https://rewards.example/ key-1 7 s-1", Assert.Single(widget.Asked));
            var status = (global::lorvinor.onereward.services.OneRewardStatus)notifier._lastValue.@params[0];
            // The values from GetOneRewardStatusId and GetOneRewardStatusPoints are carried into
            // the status that is published.
            Assert.Equal((3, 1200), (status.statusId, status.statusPoints));
        }

        [Fact]
        public void A_player_who_must_consent_first_gets_no_status_and_the_widget_is_not_asked()
        {
            using var server = new LoopbackServer(r => (200, "{\"consentRequired\":true}"));
            var widget = new Widget();
            var notifier = new OneRewardStatusUpdateNotifier();
            // A status is dispatched first, so the test can see it replaced by NoStatus.
            notifier.dispatchUpdate(OneRewardStatusUpdate.Status(null));
            var service = Service(server.Url, widget, notifier);

            Game.Run(() => service.requestGlobalDataProtectionConsent(null));
            Game.Run(() => service.requestShowPopupStatus(null));

            Assert.Same(OneRewardStatusUpdate.NoStatus, notifier._lastValue);
            // With consent required, Initialize is never called on the widget.
            Assert.Empty(widget.Asked);
        }
    }
}
