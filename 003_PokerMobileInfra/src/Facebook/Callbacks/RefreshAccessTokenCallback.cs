/*
 * Turns a token refresh into an awaitable Task: success completes Result with the new token,
 * failure faults it with the exception mapped by ToEvteroFacebookException, and only the first
 * outcome counts.
 */
using System.Threading.Tasks;
using Java.Lang;
using Poker.Mobile.Infra.Facebook.Exceptions;
using Xamarin.Facebook;

namespace Poker.Mobile.Infra.Facebook.Callbacks
{
    public class RefreshAccessTokenCallback : Object, AccessToken.IAccessTokenRefreshCallback
    {
        readonly TaskCompletionSource<AccessToken> _tcs = new TaskCompletionSource<AccessToken>();

        public void OnTokenRefreshed(AccessToken token)
        {
            _tcs.TrySetResult(token);
        }

        public void OnTokenRefreshFailed(Xamarin.Facebook.FacebookException e)
        {
            _tcs.TrySetException(e.ToEvteroFacebookException());
        }

        public Task<AccessToken> Result => _tcs.Task;
    }
}
