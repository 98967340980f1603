/*
 * Drives the login logic's social sign-in against a proxy SDK and checks the outcome. SignIn
 * records every event handler the logic subscribes. When Authenticate is called, it notes the
 * permissions and lets the test raise those events synchronously, inside that call. Game.Run then
 * waits on the game thread for the service's login result.
 */
using System;
using Xunit;

namespace Tests.ServerComm
{
    using System.Collections.Generic;
    using global::lorvinor.authentication.logic;
    using global::lorvinor.authentication.services;
    using global::lorvinor.authentication.services.data;

    /// <summary>
    /// The social-network sign-in through the platform's login logic: the permissions the config
    /// names are asked for, and the login ends with the session, or with the SDK's error.
    /// </summary>
    [Collection("TaskUtils")]
    public class FacebookSignInTests
    {
        private static (FbAuthServiceResult result, string[] asked) SignIn(Action<Dictionary<string, Delegate>> answer)
        {
            var handlers = new Dictionary<string, Delegate>();
            string[] asked = null;
            var facebook = Answering.Make<global::Poker.Mobile.Infra.Facebook.IFacebook>((m, a) =>
            {
                if (m.Name.StartsWith("add_"))
                {
                    // An event subscription arrives as a call to its add_ accessor. Stripping the
                    // four-letter prefix keys the handler by event name, and a second subscription
                    // to the same event replaces the first.
                    handlers[m.Name.Substring(4)] = (Delegate)a[0];
                }
                else if (m.Name == "Authenticate")
                {
                    asked = (string[])a[0];
                    answer(handlers);
                }
                return null;
            });
            // The uneven spacing in this list checks that the permission names reach Authenticate
            // trimmed, as the assertion on asked expects.
            var config = Answering.Make<global::lorvinor.dynamicconfig.IProjectConfig>((m, a) => m.Name == "getFBPermissions" ? "public_profile, email,user_friends" : null);
            var analytics = Answering.Make<global::lorvinor.controllers.analytics.IAnalyticsTracker>((m, a) => null);
            var logic = new CsLoginLogic(new global::lorvinor.data.providers.UserDataProvider(new global::lorvinor.events.EventDispatcher()), facebook, analytics, config);
            var result = Game.Run(() => new FbAuthService(logic, config).login(new global::haxe.lang.Null<bool>(false, true)));
            return (result, asked);
        }

        [Fact]
        public void The_login_asks_for_the_configured_permissions_and_ends_connected_with_the_session()
        {
            // The user id and token raised with the success event are expected back in the
            // FacebookSession that the CONNECTED result carries as its first param.
            var (result, asked) = SignIn(h => ((Action<string, string>)h["AuthenticationSuccess"])("fb-7", "token-7"));

            Assert.Equal(new[] { "public_profile", "email", "user_friends" }, asked);
            Assert.Equal("CONNECTED", result.getTag());
            var session = (global::lorvinor.authentication.logic.data.FacebookSession)result.@params[0];
            Assert.Equal(("fb-7", "token-7"), (session.userId, session.token));
        }

        [Fact]
        public void A_failed_login_ends_in_error_with_the_message_and_a_later_outcome_changes_nothing()
        {
            // The cancellation raised after the failure must leave the first outcome in place, so
            // the result still carries the failure's message.
            var (result, _) = SignIn(h =>
            {
                ((Action<string>)h["AuthenticationFailed"])("denied");
                ((Action)h["AuthenticationCancelled"])();
            });

            Assert.Equal(("ERROR", "denied"), (result.getTag(), (string)result.@params[0]));
        }
    }
}
