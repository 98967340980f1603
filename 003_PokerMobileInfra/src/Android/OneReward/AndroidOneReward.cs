/*
 * Adapts the OneReward SDK widget to IMobileOneRewardWidget. A nested subclass turns the SDK's
 * string-typed events into C# events, and the outer class raises them again on the game thread
 * through the marshaller. Initialize must run before the other methods, because they all use the
 * widget it creates. Dispose unhooks and releases that widget, so a new Initialize is needed
 * before the object can be used again.
 */
using System;
using Android.App;
using Com.Cie;
using Com.Cie.Events;
using Com.Cie.One.Reward;
using Poker.Mobile.Infra.Application;
using Poker.Mobile.Infra.Device;
using Poker.Mobile.Infra.Logs;
using Poker.Mobile.Infra.OneReward;

namespace Poker.Mobile.Infra.Android.OneReward
{
    public class AndroidOneReward : IMobileOneRewardWidget
    {
        /// <summary>
        /// Overrides DispatchEvent so the base SDK handling runs first, then maps selected event
        /// type strings onto the three events below.
        /// </summary>
        private class OneRewardInternal : Com.Cie.One.Reward.OneReward
        {
            public event Action<int, string> ErrorOccured;
            public event Action DataReceived;
            public event Action PopupClosed;

            public override void DispatchEvent(Event e)
            {
                base.DispatchEvent(e);

                switch (e.Type)
                {
                    case "OneRewardEvent.received":
                        DataReceived?.Invoke();
                        break;
                    case "OneRewardEvent.error":
                        // Passes the raw error code together with the description that ErrorCodes
                        // gives for it.
                        ErrorOccured?.Invoke(e.ErrorCode, ErrorCodes.GetDescription(e.ErrorCode));
                        break;
                    case "OneRewardPopupEvent.dataReceived":

                        // Popup data events are surfaced only when their payload text equals the
                        // close marker; any other payload is ignored.
                        if (e.Data.ToString() == "OneRewardPopupEvent.close")
                            PopupClosed?.Invoke();

                        break;
                }
            }
        }

        private readonly Activity _activity;
        private readonly IDeviceInfo _deviceInfo;
        private readonly IThreadMarshaller _marshaller;
        private OneRewardInternal _internalWidget;

        public event Action<int, string> ErrorOccured;
        public event Action DataReceived;
        public event Action PopupClosed;

        public AndroidOneReward(Activity activity, IThreadMarshaller marshaller, IDeviceInfo deviceInfo)
        {
            _marshaller = marshaller;
            _activity = activity;
            _deviceInfo = deviceInfo;
        }

        public void Initialize(string url, string appKey, string userId, string sessionId)
        {
            // A new widget is created on every call; any earlier one is replaced without being
            // unhooked.
            _internalWidget = new OneRewardInternal();

            _internalWidget.ErrorOccured += OnErrorOccured;
            _internalWidget.DataReceived += OnDataReceived;
            _internalWidget.PopupClosed += OnPopupClosed;

            // The currency is fixed to "USD", and the platform value comes from device info.
            _internalWidget.Init(url, appKey, userId, sessionId, "USD", _deviceInfo.OneRewardPlatform);
        }

        public void Open(string deeplink)
        {
            _internalWidget.OpenPopup(_activity, deeplink);
        }

        public void RetrieveData()
        {
            _internalWidget.RetrieveOneRewardData();
        }

        public int GetOneRewardStatusId()
        {
            return _internalWidget.StatusId;
        }

        /// <summary>
        /// Any exception while reading the nested response data is logged, and 0 is returned
        /// instead.
        /// </summary>
        public int GetOneRewardStatusPoints()
        {
            var result = 0;

            try
            {
                result =_internalWidget.OneRewardResponseData.Status.StatusPoints;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
            }
            
            return result;
        }

        /// <summary>
        /// Marshalled asynchronously, so subscribers run later on the game thread rather than on
        /// the SDK's calling thread.
        /// </summary>
        private void OnErrorOccured(int code, string message)
        {
            _marshaller.MarshallToGameThreadAsync(() =>
            {
                ErrorOccured?.Invoke(code, message);
            });
        }

        private void OnDataReceived()
        {
            _marshaller.MarshallToGameThreadAsync(() =>
            {
                DataReceived?.Invoke();
            });
        }

        private void OnPopupClosed()
        {
            _marshaller.MarshallToGameThreadAsync(() =>
            {
                PopupClosed?.Invoke();
            });
        }

        /// <summary>
        /// Expects a widget created by Initialize; afterwards _internalWidget is null, so every
        /// other method needs a new Initialize first.
        /// </summary>
        public void Dispose()
        {
            _internalWidget.ErrorOccured -= OnErrorOccured;
            _internalWidget.DataReceived -= OnDataReceived;
            _internalWidget.PopupClosed -= OnPopupClosed;

            _internalWidget.Dispose();

            _internalWidget = null;
        }
    }
}
