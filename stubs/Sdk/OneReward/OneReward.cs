// Stand-in for the OneReward widget SDK (Com.Cie). Its reward server can't be reached from here:
// asking for data or opening the popup dispatches an error event, and no data is ever held.
using Android.App;

namespace Com.Cie
{
    public static class ErrorCodes
    {
        public const int NotAvailable = 1;

        public static string GetDescription(int errorCode)
        {
            return errorCode == NotAvailable ? "OneReward is not available on this device." : "Unknown error " + errorCode + ".";
        }
    }
}

namespace Com.Cie.Events
{
    public class Event
    {
        public Event(string type, int errorCode, object data)
        {
            Type = type;
            ErrorCode = errorCode;
            Data = data;
        }

        public string Type { get; private set; }
        public int ErrorCode { get; private set; }
        public object Data { get; private set; }
    }
}

namespace Com.Cie.One.Reward
{
    using Com.Cie.Events;

    public class OneRewardStatus
    {
        public int StatusPoints { get; internal set; }
    }

    public class OneRewardResponse
    {
        public OneRewardStatus Status { get; internal set; }
    }

    public class OneReward : Java.Lang.Object
    {
        private const string ErrorEvent = "OneRewardEvent.error";
        private string[] settings;

        /// <summary>Null until data has been received, which can't happen here.</summary>
        public OneRewardResponse OneRewardResponseData { get; private set; }

        public int StatusId { get; private set; }

        public virtual void DispatchEvent(Event e)
        {
        }

        public void Init(string url, string appKey, string userId, string sessionId, string currency, string platform)
        {
            settings = new[] { url, appKey, userId, sessionId, currency, platform };
        }

        public void RetrieveOneRewardData()
        {
            DispatchEvent(new Event(ErrorEvent, ErrorCodes.NotAvailable, null));
        }

        public void OpenPopup(Activity activity, string deeplink)
        {
            DispatchEvent(new Event(ErrorEvent, ErrorCodes.NotAvailable, null));
        }
    }
}
