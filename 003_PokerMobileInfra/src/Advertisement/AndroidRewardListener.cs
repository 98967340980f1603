/*
 * Receives rewarded video callbacks from the IronSource SDK and re-raises the ones the game uses
 * as .NET events on the game thread, through the marshaller. Closing, the reward amount, the show
 * failure message and availability changes are forwarded. Opened, started, ended and clicked
 * callbacks are accepted but do nothing.
 */
namespace Poker.Mobile.Infra.Advertisement
{
    using System;

    using Com.Ironsource.Mediationsdk;
    using Com.Ironsource.Mediationsdk.Logger;
    using Com.Ironsource.Mediationsdk.Model;
    using Com.Ironsource.Mediationsdk.Sdk;

    using Poker.Mobile.Infra.Application;

    internal class AndroidRewardListener : Java.Lang.Object, IRewardedVideoListener, IRewardVideoListener
    {
        private IThreadMarshaller marshaller;

        public event Action Closed;

        public event Action<int> Rewarded;

        public event Action<string> Failed;

        public event Action<bool> Ready;

        public AndroidRewardListener(IThreadMarshaller marshaller)
        {
            this.marshaller = marshaller;
        }

        public void OnRewardedVideoAdClosed()
        {
            marshaller.MarshallToGameThread(() => Closed());
        }

        public void OnRewardedVideoAdRewarded(Placement placement)
        {
            // The lambda reads placement.RewardAmount when the marshaller runs it, so only the
            // amount reaches Rewarded subscribers.
            marshaller.MarshallToGameThread(() => Rewarded(placement.RewardAmount));
        }

        public void OnRewardedVideoAdShowFailed(IronSourceError error)
        {
            marshaller.MarshallToGameThread(() => Failed(error.ErrorMessage));
        }

        public void OnRewardedVideoAdEnded()
        {

        }

        public void OnRewardedVideoAdOpened()
        {

        }

        public void OnRewardedVideoAdStarted()
        {

        }

        public void OnRewardedVideoAdClicked(Placement p0)
        {

        }

        public void OnRewardedVideoAvailabilityChanged(bool available)
        {
            // Each change in availability raises Ready with the new state, true or false.
            marshaller.MarshallToGameThread(() => Ready(available));
        }
    }
}
