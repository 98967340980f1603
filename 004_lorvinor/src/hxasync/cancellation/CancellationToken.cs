/*
 * Holds one cancellation state and a list of callbacks to run when cancellation is requested. A
 * CancellationTokenSource creates its token with true so it can be cancelled, then sets
 * _isCancellationRequested and calls executeActions. NONE is built with a null argument and so can
 * never be cancelled. register ignores the action, runs it at once or stores it in a
 * CancellationTokenRegistration, depending on the token's state. executeActions runs and disposes
 * the stored registrations, while dispose only disposes them; after either one, the list is
 * dropped.
 */
using System;
using haxe.lang;

namespace hxasync.cancellation {
    public class CancellationToken : haxe.lang.HxObject {
        /// <summary>
        /// NONE gets a null Null&lt;bool&gt;, which the initializer turns into false, so it cannot
        /// be cancelled. EMPTY_REGISTRATION wraps a null action, so its call and Dispose do nothing
        /// and one instance can be returned to every caller.
        /// </summary>
        static CancellationToken() {
            global::hxasync.cancellation.CancellationToken.NONE = new global::hxasync.cancellation.CancellationToken(default(global::haxe.lang.Null<bool>));
            global::hxasync.cancellation.CancellationToken.EMPTY_REGISTRATION = new global::hxasync.cancellation.CancellationTokenRegistration(((global::haxe.lang.Function) (null) ));
        }
        
        public CancellationToken(global::haxe.lang.EmptyObject empty) {
            unchecked {
            }
        }
        public CancellationToken(global::haxe.lang.Null<bool> canceled) {
            global::hxasync.cancellation.CancellationToken.__hx_ctor_hxasync_cancellation_CancellationToken(this, canceled);
        }
        
        /// <summary>
        /// A missing value counts as false: null gives false and true gives true. Cancellation is
        /// never requested at construction, even when canceled is true.
        /// </summary>
        public static void __hx_ctor_hxasync_cancellation_CancellationToken(global::hxasync.cancellation.CancellationToken self, global::haxe.lang.Null<bool> canceled) {
            unchecked {
                {
                    bool isCanceled = ( canceled.hasValue && canceled.@value );
                    self._canceled = isCanceled;
                    self._isCancellationRequested = false;
                }
            }
        }
        
        /// <summary>
        /// Checks run in this order. A null action throws, and so does a disposed token. A token
        /// that cannot be cancelled returns the shared empty registration and never keeps the
        /// action. If cancellation was already requested, the action runs synchronously before
        /// returning, so late registrations are not lost. Otherwise the registration is appended to
        /// a list created on first use; for example, two registers before cancel leave two entries,
        /// which executeActions runs in that order.
        /// </summary>
        public virtual global::hxasync.cancellation.CancellationTokenRegistration register(global::haxe.lang.Function action) {
            unchecked {
                if (( action == default(global::haxe.lang.Function) )) {
                    throw HaxeException.wrap("[CancellationToken:register] Argument null exception.");
                }
                if (this._isDisposed) {
                    throw HaxeException.wrap("[CancellationToken:register] try call register on disposed token.");
                }
                if (( !(this._canceled) )) {
                    return global::hxasync.cancellation.CancellationToken.EMPTY_REGISTRATION;
                }
                if (this._isCancellationRequested) {
                    action.__hx_invoke0_o();
                    return global::hxasync.cancellation.CancellationToken.EMPTY_REGISTRATION;
                }
                global::hxasync.cancellation.CancellationTokenRegistration registration = new global::hxasync.cancellation.CancellationTokenRegistration(action);
                if (( this._registrationList == default(global::Array<object>
                ) )) {
                    this._registrationList = new global::Array<object>(new object[]{registration});
                }
                else {
                    this._registrationList.push(registration);
                }
                return registration;
            }
        }
        
        /// <summary>
        /// tokenVerification calls this before a continuation runs. The thrown exception carries
        /// this token, so setCancelledWithToken can later run this token's actions.
        /// </summary>
        public virtual void throwIfCancellationRequested() {
            unchecked {
                if (this._isCancellationRequested) {
                    throw HaxeException.wrap(new global::hxasync.TaskCanceledException(default(string), this));
                }
            }
        }
        
        /// <summary>
        /// _canceled holds whether the token can be cancelled at all, not whether it has been
        /// cancelled.
        /// </summary>
        public virtual bool get_canBeCanceled() {
            return this._canceled;
        }
        
        public virtual bool get_isCancellationRequested() {
            return this._isCancellationRequested;
        }
        
        /// <summary>
        /// Returns early for a disposed token, for a token that cannot be cancelled, or when
        /// nothing is stored. Each registration is disposed right after its call, which clears its
        /// action. The list is then set to null, so a second executeActions finds nothing and each
        /// stored action runs at most once.
        /// </summary>
        public virtual void executeActions() {
            if (( ( this._isDisposed || ( !(this._canceled) ) ) || ( this._registrationList == default(global::Array<object>
            ) ) )) {
                return;
            }
            {
                int i = 0;
                global::Array<object> registrations = this._registrationList;
                // The length is read on every pass, so entries appended during a callback would
                // also be reached. CancellationTokenSource.cancel sets _isCancellationRequested
                // first, so a register called from a callback runs its action at once instead of
                // appending it.
                while (( i < registrations.length )) {
                    global::hxasync.cancellation.CancellationTokenRegistration registration = ((global::hxasync.cancellation.CancellationTokenRegistration) (registrations[i]) );
                    ++ i;
                    registration.call();
                    registration.Dispose();
                }
            }
            this._registrationList = default(global::Array<object>);
        }
        
        /// <summary>
        /// Marks the token disposed before anything else, so register throws from then on. Stored
        /// registrations are disposed without being called, so their actions never run.
        /// </summary>
        public virtual void dispose() {
            unchecked {
                {
                    this._isDisposed = true;
                    if (( ( !(this._canceled) ) || ( this._registrationList == default(global::Array<object>
                    ) ) )) {
                        return;
                    }
                    {
                        int i = 0;
                        global::Array<object> registrations = this._registrationList;
                        while (( i < registrations.length )) {
                            global::hxasync.cancellation.CancellationTokenRegistration registration = ((global::hxasync.cancellation.CancellationTokenRegistration) (registrations[i]) );
                            ++ i;
                            registration.Dispose();
                        }
                    }
                    this._registrationList = default(global::Array<object>);
                }
            }
        }
        
        /// <summary>
        /// Shared token that cannot be cancelled. Unless it has been disposed, register on it
        /// returns EMPTY_REGISTRATION without keeping the action.
        /// </summary>
        public static global::hxasync.cancellation.CancellationToken NONE;
        
        public static global::hxasync.cancellation.CancellationTokenRegistration EMPTY_REGISTRATION;
        
        public bool _canceled;
        
        public bool _isDisposed;
        
        public bool _isCancellationRequested;
        
        /// <summary>
        /// Null until the first registration is stored, and null again after executeActions or
        /// dispose.
        /// </summary>
        public global::Array<object> _registrationList;
        
        /// <summary>
        /// Reflection writes go straight to the backing fields and no method runs, so setting
        /// _isCancellationRequested this way does not run any actions.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1655889238:
                    {
                        this._registrationList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
                        return value;
                    }
                    
                    case 1596392546:
                    {
                        this._isCancellationRequested = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    case 1960634894:
                    {
                        this._isDisposed = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    case 1723600824:
                    {
                        this._canceled = global::haxe.lang.Runtime.toBool(((object) (value) ));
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
        /// Method names return a Closure bound to this, with the same key that __hx_invokeField
        /// uses. isCancellationRequested and canBeCanceled are read through their getters.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 994869407:
                    {
                        return new global::haxe.lang.Closure(this, "dispose", 994869407);
                    }
                    
                    case 66650696:
                    {
                        return new global::haxe.lang.Closure(this, "executeActions", 66650696);
                    }
                    
                    case 1093801720:
                    {
                        return new global::haxe.lang.Closure(this, "get_isCancellationRequested", 1093801720);
                    }
                    
                    case 239361219:
                    {
                        return new global::haxe.lang.Closure(this, "get_canBeCanceled", 239361219);
                    }
                    
                    case 119636360:
                    {
                        return new global::haxe.lang.Closure(this, "throwIfCancellationRequested", 119636360);
                    }
                    
                    case 1352640099:
                    {
                        return new global::haxe.lang.Closure(this, "register", 1352640099);
                    }
                    
                    case 1655889238:
                    {
                        return this._registrationList;
                    }
                    
                    case 1596392546:
                    {
                        return this._isCancellationRequested;
                    }
                    
                    case 1960634894:
                    {
                        return this._isDisposed;
                    }
                    
                    case 1723600824:
                    {
                        return this._canceled;
                    }
                    
                    case 1955584225:
                    {
                        return this.get_isCancellationRequested();
                    }
                    
                    case 131354988:
                    {
                        return this.get_canBeCanceled();
                    }
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Void methods break out of the switch and return null; the getters and register return
        /// their results.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 994869407:
                    {
                        this.dispose();
                        break;
                    }
                    
                    case 66650696:
                    {
                        this.executeActions();
                        break;
                    }
                    
                    case 1093801720:
                    {
                        return this.get_isCancellationRequested();
                    }
                    
                    case 239361219:
                    {
                        return this.get_canBeCanceled();
                    }
                    
                    case 119636360:
                    {
                        this.throwIfCancellationRequested();
                        break;
                    }
                    
                    case 1352640099:
                    {
                        return this.register(((global::haxe.lang.Function) (dynargs[0]) ));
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
        /// Lists the four backing fields and the two getter-backed names, then the base names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("_registrationList");
                baseArr.push("_isCancellationRequested");
                baseArr.push("_isDisposed");
                baseArr.push("_canceled");
                baseArr.push("isCancellationRequested");
                baseArr.push("canBeCanceled");
                {
                    base.__hx_getFields(baseArr);
                }
            }
        }
        
    }
}
