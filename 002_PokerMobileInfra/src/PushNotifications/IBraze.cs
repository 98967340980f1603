/*
 * Wraps a Braze client for push notifications and analytics: it exposes the notification token and
 * sound setting, schedules and clears local notifications, sets user profile fields and typed
 * attributes, and sends custom and purchase events.
 */
using System;
using System.Collections.Generic;

namespace Poker.Mobile.Infra.PushNotifications
{
    public interface IBraze
    {
        string NotificationToken { get; }
        bool PlayNotificationSound { get; set; }
        /// <summary>
        /// A settable delegate property rather than an event, so each assignment replaces whatever
        /// handler was set before.
        /// </summary>
        Action<string> NotificationTokenChanged { get; set; }

        void SetupPushNotifications();
        void CreateLocalNotification(int notificationId, string message, int timeOffsetMillis);
        void RemoveAllLocalNotifications();
        void SetUserId(string value);
        void SetUserFirstName(string value);
        void SetUserLastName(string value);
        void SetUserImageUrl(string value);
        /// <summary>
        /// Attributes go in three typed maps, one per value type: string, int and double.
        /// </summary>
        void SendUserStringAttributes(Dictionary<string, string> attributesMap);
        void SendUserIntAttributes(Dictionary<string, int> attributesMap);
        void SendUserDoubleAttributes(Dictionary<string, double> attributesMap);
        void SendCustomEvent(string eventName);
        void SendCustomEventWithProperties(string eventName, Dictionary<string, string> propertiesMap);
        void SendPurchaseEvent(string productId, string currency, double price);
        void SendAnalyticsData();
    }
}
