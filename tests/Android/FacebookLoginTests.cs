/*
 * Runs a Facebook login that the SDK fails on a host activity. It checks that the failure reaches
 * AuthenticationFailed with a non-empty message and that the dialog the login opened is opened and
 * closed exactly once.
 */
using System;
using System.Threading.Tasks;
using Poker.Mobile.Infra.Facebook;
using Poker.Mobile.Infra.Networking;
using Xunit;

namespace Tests.AndroidInfra
{
    [Collection("TaskUtils")]
    public class FacebookLoginTests
    {
        [Fact]
        public async Task A_login_the_sdk_fails_closes_the_dialog_it_opened_and_reports_the_failure()
        {
            var activity = new HostActivity();
            var facebook = new Poker.Mobile.Infra.Android.Facebook.Facebook(activity, activity, new SingleInstanceHttpClientProvider(), TaskScheduler.Default);
            facebook.Init(new FacebookSettings { AppId = "1" });
            // Each open and close is counted through the events, so any extra open or close makes
            // the assertion fail.
            int opened = 0, closed = 0;
            facebook.DialogOpened += () => opened++;
            facebook.DialogClosed += () => closed++;
            var failed = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
            facebook.AuthenticationFailed += message => failed.TrySetResult(message);

            facebook.Authenticate(new[] { "public_profile" });

            Assert.NotEmpty(await failed.Task.WaitAsync(TimeSpan.FromSeconds(10)));
            // Comparing both counts as one tuple makes a failure show both numbers at once.
            Assert.Equal((1, 1), (opened, closed));
        }
    }
}
