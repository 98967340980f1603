/*
 * Checks three infra pieces. The analytics tracker forwards every event to both of its sinks in a
 * fixed order, and the user id falls back to "NO_ID". The text communicator decorator runs sends
 * and capability checks on the scheduler it was given. The embedded default dynamic config parses
 * as a JSON object.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Poker.Mobile.Infra.Analytics;
using Poker.Mobile.Infra.AppsFlyer;
using Poker.Mobile.Infra.DynamicConfig;
using Poker.Mobile.Infra.Facebook;
using Poker.Mobile.Infra.TextCommunicator;
using Xunit;

namespace Tests.Infra
{
    // Inside the namespace, so that it wins over the Haxe runtime's root types of the game assembly.
    using System.Collections.Generic;

    public class AnalyticsTests
    {
        /// <summary>
        /// Records each call as "&lt;name&gt; &lt;event&gt; …" in a list it shares with other
        /// instances, so one log shows the order in which the tracker reached its two sinks.
        /// </summary>
        private sealed class Events : IFacebookEvents, IAppsFlyerEvents
        {
            private readonly string _name;
            private readonly List<string> _log;
            public Events(string name, List<string> log) { _name = name; _log = log; }
            public void TrackPurchaseEvent(double cost, string currency) => _log.Add($"{_name} purchase {cost} {currency}");
            public void TrackPurchaseEvent(string eventName, double cost, string currency) => _log.Add($"{_name} {eventName} {cost} {currency}");
            public void TrackKeyPerformanceEvent(string eventName, int count) => _log.Add($"{_name} {eventName} x{count}");
        }

        [Fact]
        public void Tracker_sends_each_event_to_appsflyer_then_facebook()
        {
            var log = new List<string>();
            // The "fb" recorder is the first constructor argument and "af" the second, yet the
            // expected log below puts "af" first for every event.
            var tracker = new AnalyticsTracker(new Events("fb", log), new Events("af", log));

            tracker.TrackPurchaseEvent(5, "USD");
            tracker.TrackPurchaseEvent("vip", 2, "EUR");
            tracker.TrackKeyPerformanceEvent("hand_won", 3);

            // Each of the three calls yields an "af" line and then an "fb" line; for example,
            // TrackKeyPerformanceEvent("hand_won", 3) gives "af hand_won x3" then "fb hand_won
            // x3".
            Assert.Equal(new[] { "af purchase 5 USD", "fb purchase 5 USD", "af vip 2 EUR", "fb vip 2 EUR", "af hand_won x3", "fb hand_won x3" }, log);
        }

        [Fact]
        public void User_id_falls_back_to_NO_ID_when_empty()
        {
            // UserId is static, so this assignment stays in place for every later reader in the
            // same process.
            AlwaysAvailableUserData.UserId = "";
            Assert.Equal("NO_ID", AlwaysAvailableUserData.UserId);
        }
    }

    public class TextCommunicatorTests
    {
        private sealed class Communicator : ITextCommunicator
        {
            /// <summary>
            /// Completed once, with the SMS text and the scheduler that was current when SendSms
            /// ran, so the test can await the send and also see where it ran.
            /// </summary>
            public readonly TaskCompletionSource<(string, TaskScheduler)> Sms = new TaskCompletionSource<(string, TaskScheduler)>();
            public TaskScheduler CheckedOn;
            public void SendSms(string text) => Sms.SetResult((text, TaskScheduler.Current));
            public void SendEmail(string title, string body) { }
            public void SendWhatsApp(string message) { }
            public void SendOther(string title, string subject, string text, ShareButtonPosition shareButtonPosition) { }
            /// <summary>
            /// Reading this property records the current scheduler, which shows the thread context
            /// in which the decorator asked.
            /// </summary>
            public bool CanSendSms { get { CheckedOn = TaskScheduler.Current; return true; } }
            public bool CanSendEmail => false;
            public bool IsWhatsAppSupported => false;
            public bool CanSendWhatsApp => false;
        }

        [Fact]
        public async Task Decorator_runs_sends_and_checks_on_its_scheduler()
        {
            // Tasks run by the exclusive scheduler see it as TaskScheduler.Current, so the
            // recorded scheduler can be compared to this one by identity.
            var scheduler = new ConcurrentExclusiveSchedulerPair().ExclusiveScheduler;
            var communicator = new Communicator();
            var decorator = new ITextCommunicatorActiveObjectDecorator(communicator, scheduler);

            decorator.SendSms("join my table");
            // The send happens on the scheduler asynchronously, so the result is awaited rather
            // than read straight after SendSms.
            Assert.Equal(("join my table", scheduler), await Wait.For(communicator.Sms));
            Assert.True(decorator.CanSendSms);
            // The getter's scheduler is already recorded when CanSendSms returns, which means the
            // decorator waited for the check it ran on the scheduler.
            Assert.Same(scheduler, communicator.CheckedOn);
        }
    }

    public class DynamicConfigTests
    {
        [Fact]
        public void Load_reads_the_embedded_default_config()
        {
            // Load returns the config text; parsing it must yield an object, not an array or a
            // scalar value.
            Assert.IsType<JObject>(JToken.Parse(DynamicConfigProvider.Load()));
        }
    }
}
