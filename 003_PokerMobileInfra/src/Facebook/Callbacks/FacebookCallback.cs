/*
 * Bridges the SDK's Java-style callback into a Task. Whichever of OnCancel, OnError or OnSuccess
 * fires first settles Result, and later calls are ignored because every path uses TrySet.
 */
using System.Threading.Tasks;
using Android.Runtime;
using Java.Lang;
using Poker.Mobile.Infra.Facebook.Exceptions;
using Xamarin.Facebook;

namespace Poker.Mobile.Infra.Facebook.Callbacks
{
    public class FacebookCallback<TResult> : Object, IFacebookCallback where TResult : Object
    {
        readonly TaskCompletionSource<TResult> _tcs = new TaskCompletionSource<TResult>();

        public void OnCancel()
        {
            _tcs.TrySetException(new FacebookUserCancelledException("Request cancelled."));
        }

        public void OnError(Xamarin.Facebook.FacebookException e)
        {
            _tcs.TrySetException(e.ToEvteroFacebookException());
        }

        public void OnSuccess(Object result)
        {
            // JavaCast converts the Java result object into the managed TResult wrapper.
            _tcs.TrySetResult(result.JavaCast<TResult>());
        }

        public Task<TResult> Result => _tcs.Task;
    }
}
