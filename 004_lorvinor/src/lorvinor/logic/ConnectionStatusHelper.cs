/*
 * Turns the outcomes of three poker-round API calls into a connection quality label. The
 * constructor subscribes to three request-manager events on the shared EventDispatcher. A success
 * counts as true, while a repeat or a failure counts as false, and each goes through
 * processRequestResult. Results for tracked methods enter a sliding window sized by _testWindow.
 * updateStatus then recomputes the success ratio, picks High, Medium, Low or Zero against
 * thresholds from the A/B test provider, and broadcasts the label both as a dispatcher event and
 * through onStatusChanged. Dispose removes the same three listeners.
 */
using System;

namespace lorvinor.logic {
    public class ConnectionStatusHelper : global::System.IDisposable, hxautofac.IInjectable {
        public ConnectionStatusHelper(lorvinor.events.EventDispatcher eventDispatcher, lorvinor.data.providers.ABTestProvider abTestProvider) {
            this.onStatusChanged = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
            this._eventDispatcher = eventDispatcher;
            this._requestResultList = new global::Array<bool>(new bool[]{});
            this._apiMethods = new global::Array<object>(new object[]{global::lorvinor.data.constants.PFWebConstants.API_GET_CURRENT_POKER_ROUND, global::lorvinor.data.constants.PFWebConstants.API_GET_POKER_ROUND, global::lorvinor.data.constants.PFWebConstants.API_MAKE_ACTION});
            this._testWindow = abTestProvider.getConnectionStatusWindow();
            // Provider values are divided by 100 to put them on the same 0 to 1 scale as the
            // success ratio, e.g. 75 becomes 0.75.
            this._highPercentage = ((double) (abTestProvider.getHighConnectionStatusValue()) ) / 100.0;
            this._mediumPercentage = ((double) (abTestProvider.getMediumConnectionStatusValue()) ) / 100.0;
            this._lowPercentage = ((double) (abTestProvider.getLowConnectionStatusValue()) ) / 100.0;
            this._zeroPercentage = ((double) (abTestProvider.getZeroConnectionStatusValue()) ) / 100.0;
            // Each closure names its handler by string and hash, so renaming a handler means
            // updating both here and in Dispose.
            this._eventDispatcher.addListener("REQUEST_MANAGER_SUCCESS", new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onRequestSucceed"), 1038845810));
            this._eventDispatcher.addListener("REQUEST_MANAGER_REPEAT", new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onRequestRepeated"), 1954054282));
            this._eventDispatcher.addListener("REQUEST_MANAGER_FAILED", new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onRequestFailed"), 724395469));
        }
        
        
        public virtual void Dispose() {
            this._eventDispatcher.removeListener("REQUEST_MANAGER_SUCCESS", new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onRequestSucceed"), 1038845810));
            this._eventDispatcher.removeListener("REQUEST_MANAGER_REPEAT", new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onRequestRepeated"), 1954054282));
            this._eventDispatcher.removeListener("REQUEST_MANAGER_FAILED", new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onRequestFailed"), 724395469));
        }
        
        
        public virtual void onRequestSucceed(string apiMethod) {
            this.processRequestResult(apiMethod, true);
        }
        
        
        /// <summary>
        /// A repeated request is recorded as a failure, the same as a final failure.
        /// </summary>
        public virtual void onRequestRepeated(string apiMethod) {
            this.processRequestResult(apiMethod, false);
        }
        
        
        public virtual void onRequestFailed(string apiMethod) {
            this.processRequestResult(apiMethod, false);
        }
        
        
        /// <summary>
        /// Untracked API methods are ignored entirely, so they neither move the window nor trigger
        /// a status broadcast.
        /// </summary>
        public virtual void processRequestResult(string requestApiMethod, bool result) {
            if (this.isTrackingApiMethod(requestApiMethod)) {
                this.pushRequestResult(result);
                this.updateStatus();
            }
            
        }
        
        
        public virtual bool isTrackingApiMethod(string apiMethod) {
            return ( this._apiMethods.indexOf(apiMethod, default(global::haxe.lang.Null<int>)) >= 0 );
        }
        
        
        /// <summary>
        /// Drops the oldest result once the list has reached _testWindow entries, so only recent
        /// results count; e.g. with window 5 and five stored, the sixth push removes the first.
        /// </summary>
        public virtual void pushRequestResult(bool success) {
            if (( this._requestResultList.length == this._testWindow )) {
                this._requestResultList.shift();
            }
            
            this._requestResultList.push(success);
        }
        
        
        public virtual void updateStatus() {
            global::Array<bool> _g = this._requestResultList;
            // Keeps only the true entries, so successList.length is the number of successes.
            global::Array<bool> successList = _g.filter(( (global::haxe.lang.Function) (new global::lorvinor.logic.ConnectionStatusHelper_updateStatus_87__Fun()) ));
            string statusString = "Zero";
            // When reached from processRequestResult, the list holds at least one entry, so the
            // denominator is nonzero.
            double successPercentage = ((double) (successList.length) ) / ((double) (this._requestResultList.length) );
            // Thresholds are tested from High downward and the first match wins; e.g. 7 of 10
            // gives 0.7, which with high 0.8 and medium 0.5 yields Medium, and a ratio below every
            // threshold stays Zero.
            if (( successPercentage >= this._highPercentage )) {
                statusString = "High";
            }
            else if (( successPercentage >= this._mediumPercentage )) {
                statusString = "Medium";
            }
            else if (( successPercentage >= this._lowPercentage )) {
                statusString = "Low";
            }
            else {
                statusString = "Zero";
            }
            
            // The label is broadcast on every tracked result, even when it matches the previous
            // one.
            this._eventDispatcher.dispatchEvent("GAME_CONNECTION_QUALITY_STATUS_CHANGED", statusString);
            this.onStatusChanged.emit(statusString);
        }
        
        
        /// <summary>
        /// Window size: the number of most recent results kept in _requestResultList.
        /// </summary>
        public int _testWindow;
        
        /// <summary>
        /// Minimum success ratio, on a 0 to 1 scale, for the High label; Medium and Low work the
        /// same way.
        /// </summary>
        public double _highPercentage;
        
        public double _mediumPercentage;
        
        public double _lowPercentage;
        
        public double _zeroPercentage;
        
        public lorvinor.events.EventDispatcher _eventDispatcher;
        
        public global::Array<object> _apiMethods;
        
        /// <summary>
        /// Recent results, oldest first; true marks a success.
        /// </summary>
        public global::Array<bool> _requestResultList;
        
        public momo.signals.SignalBase1<object> onStatusChanged;
        
    }
}
