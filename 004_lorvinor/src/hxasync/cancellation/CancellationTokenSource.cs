/*
 * Owns a cancellable CancellationToken and decides when it is cancelled: directly through cancel,
 * after a delay through a haxe.Timer, or because a token it is linked to was cancelled. cancel
 * sets the token's request flag and runs its actions, and the timer and the linked registrations
 * both end up calling cancel. Dispose marks the source disposed, detaches it from linked tokens,
 * stops any timer and disposes the token. After that, cancel does nothing.
 */
using System;
using haxe.lang;
using hxasync.utils;

namespace hxasync.cancellation {
    public class CancellationTokenSource : haxe.lang.HxObject, System.IDisposable {
        public CancellationTokenSource(global::haxe.lang.EmptyObject empty) {
            unchecked {
            }
        }
        public CancellationTokenSource(global::haxe.lang.Null<double> timeSpan, global::haxe.lang.Null<int> delay) {
            global::hxasync.cancellation.CancellationTokenSource.__hx_ctor_hxasync_cancellation_CancellationTokenSource(this, timeSpan, delay);
        }
        
        /// <summary>
        /// The token is created before any timer, because a non-positive delay cancels inside
        /// initializeWithTimer and that needs the token. delay wins over timeSpan, and a timeSpan
        /// of 1500.9 is truncated to 1500 ms. With neither value, no timer is started.
        /// </summary>
        public static void __hx_ctor_hxasync_cancellation_CancellationTokenSource(global::hxasync.cancellation.CancellationTokenSource self, global::haxe.lang.Null<double> timeSpan, global::haxe.lang.Null<int> delay) {
            unchecked {
                self._disposed = false;
                self._token = new global::hxasync.cancellation.CancellationToken(new global::haxe.lang.Null<bool>(true, true));
                if (delay.hasValue) {
                    self.initializeWithTimer(delay.@value);
                }
                else {
                    if (timeSpan.hasValue) {
                        self.initializeWithTimer(((int) (timeSpan.@value) ));
                    }
                }
            }
        }
        
        /// <summary>
        /// Null or empty input returns null instead of a source. Each non-null token that can be
        /// cancelled gets an action that cancels the new source, and the returned registrations are
        /// kept so that Dispose can detach them. If a linked token already had cancellation
        /// requested, register runs the action at once, so the new source is cancelled before it is
        /// returned. A disposed linked token makes register throw.
        /// </summary>
        public static global::hxasync.cancellation.CancellationTokenSource createLinkedTokenSource(global::Array<object> sources) {
            { { unchecked {
                if (( ( sources == default(global::Array<object>) ) || ( sources.length == 0 ) )) {
                    return default(global::hxasync.cancellation.CancellationTokenSource);
                }
                global::hxasync.cancellation.CancellationTokenSource cts = new global::hxasync.cancellation.CancellationTokenSource(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<int>));
                cts._linkingRegistrations = new global::Array<object>(new object[]{});
                {
                    int i = 0;
                    while (( i < sources.length )) {
                        global::hxasync.cancellation.CancellationToken token = ((global::hxasync.cancellation.CancellationToken) (sources[i]) );
                        ++ i;
                        // Tokens such as CancellationToken.NONE are skipped, since register on
                        // them would only return the empty registration.
                        if (( ( token != default(global::hxasync.cancellation.CancellationToken) ) && token.get_canBeCanceled() )) {
                            cts._linkingRegistrations.push(token.register(((global::haxe.lang.Function) (new global::hxasync.cancellation.CancellationTokenSource_createLinkedTokenSource_38__Fun(cts))) ));
                        }
                    }
                }
                return cts;
            } } }
        }
        
        /// <summary>
        /// Created once in the initializer with canBeCanceled true; only a reflection write
        /// replaces it.
        /// </summary>
        public global::hxasync.cancellation.CancellationToken _token;
        
        public bool _disposed;
        
        /// <summary>
        /// Null unless the source came from createLinkedTokenSource; Dispose sets it back to null.
        /// </summary>
        public global::Array<object> _linkingRegistrations;
        
        /// <summary>
        /// Null when no delayed cancellation is pending.
        /// </summary>
        public global::haxe.Timer _delayedCancellationTimer;
        
        /// <summary>
        /// Does nothing once the source is disposed, once cancellation was already requested, or
        /// when the token cannot be cancelled. Repeated calls from the timer and from linked tokens
        /// therefore run the actions only once.
        /// </summary>
        public virtual void cancel() {
            unchecked {
                if (( ( this._disposed || this.get_isCancellationRequested() ) || ( !(this._token.get_canBeCanceled()) ) )) {
                    return;
                }
                // The flag is set before executeActions so that callbacks see the token as
                // cancelled, and any register they make runs immediately instead of being
                // appended.
                this._token._isCancellationRequested = true;
                this._token.executeActions();
            }
        }
        
        /// <summary>
        /// Behaves like initializeWithTimer: a value of 0 or less cancels at once, and otherwise
        /// any earlier delay is replaced. For example, cancelAfter(500) followed by
        /// cancelAfter(2000) leaves only the 2000 ms timer.
        /// </summary>
        public virtual void cancelAfter(int delay) {
            this.initializeWithTimer(delay);
        }
        
        /// <summary>
        /// _disposed is set first, so a timer or linked token that fires during the rest of Dispose
        /// finds cancel a no-op. Disposing the linking registrations clears their actions, so the
        /// parent tokens no longer cancel this source, even though the entries stay in their lists.
        /// </summary>
        public virtual void Dispose() {
            unchecked {
                this._disposed = true;
                if (( this._linkingRegistrations != default(global::Array<object>) )) {
                    {
                        int i = 0;
                        global::Array<object> registrations = this._linkingRegistrations;
                        while (( i < registrations.length )) {
                            global::hxasync.cancellation.CancellationTokenRegistration registration = ((global::hxasync.cancellation.CancellationTokenRegistration) (registrations[i]) );
                            ++ i;
                            registration.Dispose();
                        }
                    }
                    this._linkingRegistrations = default(global::Array<object>);
                }
                this.stopDelayedCancellationTimer();
                this._token.dispose();
            }
        }
        
        /// <summary>
        /// Stops the delayed cancellation timer, if one is set, and clears the field.
        /// </summary>
        public virtual void stopDelayedCancellationTimer() {
            if (( this._delayedCancellationTimer != default(global::haxe.Timer) )) {
                this._delayedCancellationTimer.stop();
                // Clearing run also drops the timer's reference to this source's cancel closure.
                this._delayedCancellationTimer.run = default(global::haxe.lang.Function);
                this._delayedCancellationTimer = default(global::haxe.Timer);
            }
        }
        
        /// <summary>
        /// Example: a totalMs of 0 or -5 calls cancel synchronously and starts no timer.
        /// </summary>
        public virtual void initializeWithTimer(int totalMs) {
            { { unchecked {
                if (( totalMs <= 0 )) {
                    this.cancel();
                    return;
                }
                // Stops a timer already stored there before replacing the field, so only the
                // latest timer can fire.
                this.stopDelayedCancellationTimer();
                // The closure names cancel by the key 942927226, which __hx_invokeField below maps
                // to cancel(), so the two must stay in step.
                this._delayedCancellationTimer = global::hxasync.utils.TimerUtil.delay(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "cancel", 942927226)) ), totalMs);
            } } }
        }
        
        /// <summary>
        /// Reads the flag from the token instead of keeping a copy, so it cannot drift from the
        /// token.
        /// </summary>
        public virtual bool get_isCancellationRequested() {
            return this._token.get_isCancellationRequested();
        }
        
        public virtual global::hxasync.cancellation.CancellationToken get_token() {
            return this._token;
        }
        
        /// <summary>
        /// Reflection writes only replace fields; assigning _delayedCancellationTimer here does not
        /// stop the timer it replaces.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1866072644:
                    {
                        this._disposed = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    case 616207711:
                    {
                        this._delayedCancellationTimer = ((global::haxe.Timer) (value) );
                        return value;
                    }
                    
                    case 1808537585:
                    {
                        this._linkingRegistrations = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
                        return value;
                    }
                    
                    case 269666874:
                    {
                        this._token = ((global::hxasync.cancellation.CancellationToken) (value) );
                        return value;
                    }
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Method names yield closures keyed the same way as in __hx_invokeField, and
        /// isCancellationRequested and token are served by their getters.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1473568592:
                    {
                        return new global::haxe.lang.Closure(this, "get_token", 1473568592);
                    }
                    
                    case 1093801720:
                    {
                        return new global::haxe.lang.Closure(this, "get_isCancellationRequested", 1093801720);
                    }
                    
                    case 840050799:
                    {
                        return new global::haxe.lang.Closure(this, "initializeWithTimer", 840050799);
                    }
                    
                    case 144550015:
                    {
                        return new global::haxe.lang.Closure(this, "Dispose", 144550015);
                    }
                    
                    case 1003146818:
                    {
                        return new global::haxe.lang.Closure(this, "cancelAfter", 1003146818);
                    }
                    
                    case 942927226:
                    {
                        return new global::haxe.lang.Closure(this, "cancel", 942927226);
                    }
                    
                    case 1866072644:
                    {
                        return this._disposed;
                    }
                    
                    case 616207711:
                    {
                        return this._delayedCancellationTimer;
                    }
                    
                    case 1808537585:
                    {
                        return this._linkingRegistrations;
                    }
                    
                    case 269666874:
                    {
                        return this._token;
                    }
                    
                    case 1955584225:
                    {
                        return this.get_isCancellationRequested();
                    }
                    
                    case 338395897:
                    {
                        return this.get_token();
                    }
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Integer arguments are converted with Runtime.toInt before initializeWithTimer or
        /// cancelAfter runs. Void methods return null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1473568592:
                    {
                        return this.get_token();
                    }
                    
                    case 1093801720:
                    {
                        return this.get_isCancellationRequested();
                    }
                    
                    case 840050799:
                    {
                        this.initializeWithTimer(global::haxe.lang.Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    case 144550015:
                    {
                        this.Dispose();
                        break;
                    }
                    
                    case 1003146818:
                    {
                        this.cancelAfter(global::haxe.lang.Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    case 942927226:
                    {
                        this.cancel();
                        break;
                    }
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
            }
            return default(object);
        }
        
        /// <summary>
        /// Lists the four backing fields, then the getter-backed isCancellationRequested and token,
        /// then the base names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("_disposed");
                baseArr.push("_delayedCancellationTimer");
                baseArr.push("_linkingRegistrations");
                baseArr.push("_token");
                baseArr.push("isCancellationRequested");
                baseArr.push("token");
                {
                    base.__hx_getFields(baseArr);
                }
            }
        }
        
    }
}
