/*
 * Maps a Facebook SDK exception to the app's own exception types, so callers can tell apart no
 * internet, a changed user, an unauthorized call, cancellation and any other failure. The message
 * is checked for network wording first, before the exception's type, and each later branch sees
 * only what the earlier ones let through.
 */
using Poker.Mobile.Infra.Facebook.Exceptions;
using Xamarin.Facebook;

namespace Poker.Mobile.Infra.Facebook.Callbacks
{
    public static class ExceptionExtensions
    {
        public static Poker.Mobile.Infra.Facebook.Exceptions.FacebookException ToEvteroFacebookException(this Xamarin.Facebook.FacebookException ex)
        {
            // A null message becomes empty so the comparisons and IndexOf calls below can't throw.
            var message = ex.Message ?? string.Empty;
            // These checks run for every exception type, so an authorization exception whose
            // message contains "connection" in any case already ends here as no-internet.
            if (
                string.Equals(message, "Couldn't find the URL.", System.StringComparison.InvariantCultureIgnoreCase) ||
                message.IndexOf("ERR_NAME_NOT_RESOLVED", System.StringComparison.InvariantCultureIgnoreCase) != -1 ||
                message.IndexOf("connection", System.StringComparison.InvariantCultureIgnoreCase) != -1)
            {
                return new Poker.Mobile.Infra.Facebook.Exceptions.FacebookNoInternetException(ex);
            }
            else if (ex is Xamarin.Facebook.FacebookAuthorizationException)
            {
                // This check is case-sensitive, unlike the ones above, so a message containing
                // "url" in lower case falls through to the other branches.
                if (message.IndexOf("URL", System.StringComparison.InvariantCulture) != -1)
                {
                    return new Poker.Mobile.Infra.Facebook.Exceptions.FacebookNoInternetException(ex);
                }
                else if (message == "User logged in as different Facebook user.")
                {
                    return new Poker.Mobile.Infra.Facebook.Exceptions.FacebookUserChangedException(message);
                }
                else
                {
                    return new Poker.Mobile.Infra.Facebook.Exceptions.FacebookUnauthorizedCallException(message);
                }
            }
            else if (ex is Xamarin.Facebook.FacebookOperationCanceledException)
            {
                return new Poker.Mobile.Infra.Facebook.Exceptions.FacebookUserCancelledException(message);
            }
            else
            {
                return new Poker.Mobile.Infra.Facebook.Exceptions.FacebookException(ex);
            }
        }
    }
}
