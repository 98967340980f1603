/*
 * Wraps one callback registered on a CancellationToken, so that it can be run once or detached.
 * call runs the action if it is still set, and Dispose clears it, so call does nothing after
 * Dispose. The token disposes each registration right after calling it. The class implements
 * IDisposable, so a holder can detach its callback with a using block or an explicit Dispose.
 */
using System;
using haxe.lang;

namespace hxasync.cancellation {
    public class CancellationTokenRegistration : haxe.lang.HxObject, System.IDisposable {
        public CancellationTokenRegistration(global::haxe.lang.EmptyObject empty) {
            unchecked {
            }
        }
        public CancellationTokenRegistration(global::haxe.lang.Function action) {
            global::hxasync.cancellation.CancellationTokenRegistration.__hx_ctor_hxasync_cancellation_CancellationTokenRegistration(this, action);
        }
        
        /// <summary>
        /// A null action is allowed; CancellationToken.EMPTY_REGISTRATION is built that way and
        /// then acts as a no-op.
        /// </summary>
        public static void __hx_ctor_hxasync_cancellation_CancellationTokenRegistration(global::hxasync.cancellation.CancellationTokenRegistration self, global::haxe.lang.Function action) {
            unchecked {
                self._action = action;
            }
        }
        
        public global::haxe.lang.Function _action;
        
        /// <summary>
        /// Calling this twice, or on the empty registration, is harmless, because it only sets the
        /// action to null. It does not remove the registration from the token's list.
        /// </summary>
        public virtual void Dispose() {
            unchecked {
                {
                    this._action = default(global::haxe.lang.Function);
                }
            }
        }
        
        /// <summary>
        /// Skips a cleared action, which is what makes a disposed registration inert when the token
        /// later runs its list.
        /// </summary>
        public virtual void call() {
            unchecked {
                if (( this._action != default(global::haxe.lang.Function) )) {
                    this._action.__hx_invoke0_o();
                }
            }
        }
        
        /// <summary>
        /// Reflection can replace the action, and a value that is not a Function makes the cast
        /// throw.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            if (( hash == 79514965 )) {
                unchecked {
                    this._action = ((global::haxe.lang.Function) (value) );
                }
                return value;
            }
            else {
                return base.__hx_setField(field, hash, value, handleProperties);
            }
        }
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 144550015:
                    {
                        return new global::haxe.lang.Closure(this, "Dispose", 144550015);
                    }
                    
                    case 79514965:
                    {
                        return this._action;
                    }
                    
                    case 1102715038:
                    {
                        return new global::haxe.lang.Closure(this, "call", 1102715038);
                    }
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Both Dispose and call return null here, since neither produces a value.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            {
                switch (hash) {
                    case 144550015:
                    {
                        this.Dispose();
                        break;
                    }
                    
                    case 1102715038:
                    {
                        this.call();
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
        
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("_action");
                {
                    base.__hx_getFields(baseArr);
                }
            }
        }
        
    }
}
