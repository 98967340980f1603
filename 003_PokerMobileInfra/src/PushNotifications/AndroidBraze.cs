/*
 * Adapts the Braze (Appboy) Android SDK to IBraze: push token setup, local notifications, a sound
 * setting, user profile fields, custom attributes, events and purchases. Every SDK call goes
 * through AppboyInstance, which fetches the SDK instance with the application context on each
 * access. Local notifications and the sound setting go to NotificationHelper instead of the SDK.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Android.OS;
using Com.Appboy;
using Com.Appboy.Models.Outgoing;
using Java.Math;
using Poker.Mobile.Infra;
using Poker.Mobile.Infra.Logs;
using System.Threading.Tasks;

namespace Poker.Mobile.Infra.PushNotifications
{
    public class AndroidBraze : IBraze
    {
        public string NotificationToken { get; private set; } = string.Empty;

        /// <summary>
        /// Raised by SetupPushNotifications once NotificationToken has been updated, with the new
        /// token as the argument.
        /// </summary>
        public Action<string> NotificationTokenChanged { get; set; }

        private Appboy AppboyInstance
        {
            get { return Appboy.GetInstance(global::Android.App.Application.Context); }
        }

        /// <summary>
        /// This is async void, so nothing awaits it; every exception is caught and logged here,
        /// because one escaping an async void method could not be observed by the caller.
        /// </summary>
        public async void SetupPushNotifications()
        {
            try
            {
                // The token is stored before the event fires and before registration, so handlers
                // reading NotificationToken see the new value.
                NotificationToken = await GetNotificationTokenAsync(CancellationToken.None);
                NotificationTokenChanged?.Invoke(NotificationToken);

                AppboyInstance.RegisterAppboyPushMessages(NotificationToken);
                // Sends queued data to Braze right away rather than on the SDK's own schedule.
                SendAnalyticsData();
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Warning($"Couldn't setup push notifications. Error occured.");
                BaseLogger.Instance.Error(e);
            }
        }

        /// <summary>
        /// Virtual hook for getting the token. This version returns, synchronously, the
        /// registration id the SDK already holds and ignores cancellationToken.
        /// </summary>
        protected virtual Task<string> GetNotificationTokenAsync(CancellationToken cancellationToken)
        {
            return Task.FromResult(AppboyInstance.AppboyPushMessageRegistrationId);
        }

        public void CreateLocalNotification(int notificationId, string message, int timeOffsetMillis)
        {
            NotificationHelper.CreateLocalNotification(notificationId, message, timeOffsetMillis);
        }

        public void RemoveAllLocalNotifications()
        {
            NotificationHelper.RemoveAllLocalNotifications();
        }

        public bool PlayNotificationSound
        {
            get { return NotificationHelper.GetNotificationSoundOption(); }
            // NotificationHelper keeps this value in shared preferences, so it persists and
            // defaults to true when it was never set.
            set { NotificationHelper.SetNotificationSoundOption(value); }
        }

        public void SendAnalyticsData()
        {
            AppboyInstance.RequestImmediateDataFlush();
        }

        public void SetUserId(string value)
        {
            AppboyInstance.ChangeUser(value);
        }

        public void SetUserFirstName(string value)
        {
            AppboyInstance.CurrentUser.SetFirstName(value);
        }

        public void SetUserLastName(string value)
        {
            AppboyInstance.CurrentUser.SetLastName(value);
        }

        public void SetUserImageUrl(string value)
        {
            AppboyInstance.CurrentUser.SetAvatarImageUrl(value);
        }

        /// <summary>
        /// Each pair is sent as a separate call on the current user, and an empty map sends
        /// nothing; the int and double overloads below work the same way.
        /// </summary>
        public void SendUserStringAttributes(Dictionary<string, string> attributesMap)
        {
            foreach (var pair in attributesMap)
            {
                AppboyInstance.CurrentUser.SetCustomUserAttribute(pair.Key, pair.Value);
            }
        }

        public void SendUserIntAttributes(Dictionary<string, int> attributesMap)
        {
            foreach (var pair in attributesMap)
            {
                AppboyInstance.CurrentUser.SetCustomUserAttribute(pair.Key, pair.Value);
            }
        }

        public void SendUserDoubleAttributes(Dictionary<string, double> attributesMap)
        {
            foreach (var pair in attributesMap)
            {
                AppboyInstance.CurrentUser.SetCustomUserAttribute(pair.Key, pair.Value);
            }
        }

        public void SendCustomEvent(string eventName)
        {
            AppboyInstance.LogCustomEvent(eventName);
        }

        /// <summary>
        /// Copies all pairs into one AppboyProperties object so the event is logged once with every
        /// property attached.
        /// </summary>
        public void SendCustomEventWithProperties(string eventName, Dictionary<string, string> propertiesMap)
        {
            var appboyProperties = new AppboyProperties();
            foreach (var pair in propertiesMap)
            {
                appboyProperties.AddProperty(pair.Key, pair.Value);
            }

            AppboyInstance.LogCustomEvent(eventName, appboyProperties);
        }

        public void SendPurchaseEvent(string productId, string currency, double price)
        {
            // The SDK takes the price as a Java BigDecimal, which is built here from the double.
            AppboyInstance.LogPurchase(productId, currency, new BigDecimal(price));
        }
    }
}
