/*
 * Contract for push notifications and user analytics. It exposes a notification token and a sound
 * flag, schedules and clears local notifications, sets user identity fields and custom attributes,
 * and sends custom and purchase events.
 */
using haxe.ds;

namespace lorvinor.logic.pushnotifications
{
    public interface IAppboyService : haxe.lang.IHxObject
    {
        
        /// <summary>
        /// The setter returns a bool of the same type as its getter.
        /// </summary>
        bool set_playNotificationSound(bool value);
        
        bool get_playNotificationSound();
        
        string get_notificationToken();
        
        void requestPushNotifications();
        
        void createLocalNotification(int notificationId, string message, int timeOffsetMillis);
        
        void removeAllLocalNotifications();
        
        void setUserId(string userId);
        
        void setUserFirstName(string firstName);
        
        void setUserLastName(string lastName);
        
        void setUserImageUrl(string avatarImageUrl);
        
        /// <summary>
        /// Custom attributes come in three maps split by value type: objects, ints and doubles.
        /// </summary>
        void setCustomAttributesString(StringMap<object> attributesMap);
        
        void setCustomAttributesInt(StringMap<int> attributesMap);
        
        void setCustomAttributesFloat(StringMap<double> attributesMap);
        
        void sendCustomEvent(string eventName);
        
        void sendCustomEventWithProperties(string eventName, StringMap<object> propertiesMap);
        
        void sendPurchaseEvent(string productId, string currency, double price);
        
    }
}
