/*
 * Turns the widget's event callbacks into tasks. Each call builds a TaskCompletionSource, hooks
 * handlers to the widget's events, starts the widget, and returns the source's task converted by
 * TaskUtils. The handlers remove themselves when they fire, so each call's task is completed only
 * by events meant for it.
 */
using Poker.Mobile.Infra.OneReward;

namespace lorvinor.onereward.widget
{
    /// <summary>
    /// The device's OneReward widget as tasks: initialize asks it for the player's data and ends
    /// with the status it reports (or fails with the widget's error); open shows its popup and ends
    /// when the player closes it.
    /// </summary>
    public class OneRewardWidgetAsync : global::haxe.lang.HxObject, IOneRewardWidgetAsync, hxautofac.IInjectable
    {
        public OneRewardWidgetAsync(global::haxe.lang.EmptyObject empty)
        {
        }

        public OneRewardWidgetAsync(IMobileOneRewardWidget widget)
        {
            global::lorvinor.onereward.widget.OneRewardWidgetAsync.__hx_ctor_lorvinor_onereward_widget_OneRewardWidgetAsync(this, widget);
        }


        public static void __hx_ctor_lorvinor_onereward_widget_OneRewardWidgetAsync(global::lorvinor.onereward.widget.OneRewardWidgetAsync __hx_this, IMobileOneRewardWidget widget)
        {
            __hx_this._widget = widget;
        }

        public IMobileOneRewardWidget _widget;

        public virtual hxasync.Task<global::lorvinor.onereward.services.OneRewardStatus> initialize(string url, string appKey, string userId, string sessionId, hxasync.cancellation.CancellationToken cancellationToken)
        {
            var done = new System.Threading.Tasks.TaskCompletionSource<global::lorvinor.onereward.services.OneRewardStatus>();
            // Both handlers are declared null first so each lambda can refer to both of them and
            // unhook them.
            System.Action onData = null;
            System.Action<int, string> onError = null;
            onData = () =>
            {
                this._widget.DataReceived -= onData;
                this._widget.ErrorOccured -= onError;
                // The status id and points are read from the widget once its data has arrived, not
                // taken from the event.
                done.TrySetResult(new global::lorvinor.onereward.services.OneRewardStatus(this._widget.GetOneRewardStatusId(), this._widget.GetOneRewardStatusPoints()));
            };
            onError = (code, message) =>
            {
                this._widget.DataReceived -= onData;
                this._widget.ErrorOccured -= onError;
                // The error message becomes "code: message", so code 5 with message "timeout"
                // gives "5: timeout".
                done.TrySetException(new System.Exception(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(code), ": "), message)));
            };
            // The handlers are attached before Initialize and RetrieveData, so an event raised
            // during those calls is not missed.
            this._widget.DataReceived += onData;
            this._widget.ErrorOccured += onError;
            this._widget.Initialize(url, appKey, userId, sessionId);
            this._widget.RetrieveData();
            return global::evtero.ext.TaskUtils.toHaxeTask1(done.Task);
        }

        public virtual hxasync.Task<global::Unit> open(string deeplink, hxasync.cancellation.CancellationToken cancellationToken)
        {
            var closed = new System.Threading.Tasks.TaskCompletionSource<bool>();
            System.Action onClosed = null;
            onClosed = () =>
            {
                this._widget.PopupClosed -= onClosed;
                // Only one close is awaited: the handler unhooks itself, so each open call relies
                // on its own handler.
                closed.TrySetResult(true);
            };
            // The handler is hooked before Open for the same reason as in initialize.
            this._widget.PopupClosed += onClosed;
            this._widget.Open(deeplink);
            return global::evtero.ext.TaskUtils.toHaxeTask(closed.Task);
        }

        public virtual void Dispose()
        {
            this._widget.Dispose();
        }
    }
}
