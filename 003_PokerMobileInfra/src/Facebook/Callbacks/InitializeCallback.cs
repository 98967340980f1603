/*
 * Wraps a managed Action as the Java callback the SDK invokes once initialization finishes; the
 * action must be non-null because it is invoked without a check.
 */
using System;
using Java.Lang;
using Xamarin.Facebook;

namespace Poker.Mobile.Infra.Facebook.Callbacks
{
    public class InitializeCallback : Java.Lang.Object, FacebookSdk.IInitializeCallback
    {
        readonly Action onInitialized;

        public InitializeCallback(Action onInitialized)
        {
            this.onInitialized = onInitialized;
        }

        public void OnInitialized()
        {
            onInitialized.Invoke();
        }
    }
}
