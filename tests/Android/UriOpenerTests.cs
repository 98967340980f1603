/*
 * Checks where the rate-us link of UriOpener sends the user: with a store app, one view intent for
 * the market URI of this app's package with four flags; without one, the web store page with only
 * NewTask. A Device monitor added to an Instrumentation records the intents started and can refuse
 * market links, and RateUs removes the monitor again even if opening throws.
 */
using System;
using Android.App;
using Android.Content;
using Poker.Mobile.Infra.UriOpener;
using Xunit;

namespace Tests.AndroidInfra
{
    using System.Collections.Generic;

    [Collection("TaskUtils")]
    public class UriOpenerTests
    {
        /// <summary>Records the intents the app starts; with no store app, market links find no activity.</summary>
        private class Device : Instrumentation.ActivityMonitor
        {
            public bool HasStoreApp { get; set; } = true;
            public List<Intent> Started { get; } = new List<Intent>();

            /// <summary>
            /// Returning a result instead of null has Android skip the real start, so no store page
            /// opens during tests; throwing before recording leaves only the fallback intent in
            /// Started.
            /// </summary>
            public override Instrumentation.ActivityResult OnStartActivity(Intent intent)
            {
                if (!HasStoreApp && intent.Data?.Scheme == "market")
                    throw new ActivityNotFoundException("No activity for " + intent.DataString);
                Started.Add(intent);
                return new Instrumentation.ActivityResult(Result.Ok, null);
            }
        }

        private static List<Intent> RateUs(bool hasStoreApp)
        {
            var instrumentation = new Instrumentation();
            var device = new Device { HasStoreApp = hasStoreApp };
            instrumentation.AddMonitor(device);
            try
            {
                // Each {0} is filled with the app's package name, as the assertions below show.
                new UriOpener("market://details?id={0}", "http://play.google.com/store/apps/details?id={0}").OpenRateUs();
                return device.Started;
            }
            finally
            {
                instrumentation.RemoveMonitor(device);
            }
        }

        [Fact]
        public void RateUsOpensTheStorePageOfThisApp()
        {
            var intent = Assert.Single(RateUs(hasStoreApp: true));

            Assert.Equal(Intent.ActionView, intent.Action);
            Assert.Equal("market://details?id=" + Application.Context.PackageName, intent.DataString);
            Assert.Equal(ActivityFlags.NewTask | ActivityFlags.ClearWhenTaskReset | ActivityFlags.NoHistory | ActivityFlags.MultipleTask, intent.Flags);
        }

        [Fact]
        public void RateUsFallsBackToTheWebStoreWithoutAStoreApp()
        {
            var intent = Assert.Single(RateUs(hasStoreApp: false));

            Assert.Equal("http://play.google.com/store/apps/details?id=" + Application.Context.PackageName, intent.DataString);
            Assert.Equal(ActivityFlags.NewTask, intent.Flags);
        }
    }
}
