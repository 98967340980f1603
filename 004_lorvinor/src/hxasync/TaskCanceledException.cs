/*
 * Exception raised when an awaited operation is cancelled; it extends OperationCanceledException
 * with the CancellationToken that caused it. CancellationToken.throwIfCancellationRequested
 * creates one with a null message and itself as the token.
 * CancellationExtension.setCancelledWithToken reads the token back to run its registered actions.
 */
using System;
using haxe.lang;
using momo.cs.errors;
using hxasync.cancellation;

namespace hxasync {
    public class TaskCanceledException : momo.cs.errors.OperationCanceledException {
        public TaskCanceledException(global::haxe.lang.EmptyObject empty)
            : base(global::haxe.lang.EmptyObject.EMPTY) {
            unchecked {
            }
        }
        public TaskCanceledException(string message, global::hxasync.cancellation.CancellationToken token)
            : base(global::haxe.lang.EmptyObject.EMPTY) {
            global::hxasync.TaskCanceledException.__hx_ctor_hxasync_TaskCanceledException(this, message, token);
        }
        
        /// <summary>
        /// A null message becomes the empty string before the base initializer runs, so the base
        /// never receives null. For example, throwIfCancellationRequested passes null, and the
        /// exception ends up with an empty message.
        /// </summary>
        public static void __hx_ctor_hxasync_TaskCanceledException(global::hxasync.TaskCanceledException self, string message, global::hxasync.cancellation.CancellationToken token) {
            if (global::System.String.Equals(message, default(string))) {
                message = "" ;
            }
            global::momo.cs.errors.OperationCanceledException.__hx_ctor_momo_cs_errors_OperationCanceledException(self, message);
            unchecked {
                self.token = token;
            }
        }
        
        /// <summary>
        /// May be null; setCancelledWithToken checks for that before calling executeActions.
        /// </summary>
        public global::hxasync.cancellation.CancellationToken token;
        
        /// <summary>
        /// Reflection writes to token are cast to CancellationToken, so a value of another type
        /// makes that cast throw.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            if (( hash == 338395897 )) {
                unchecked {
                    this.token = global::haxe.lang.Runtime.genericCast<global::hxasync.cancellation.CancellationToken>(((global::hxasync.cancellation.CancellationToken) (value) ));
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
                    case 338395897:
                    {
                        return this.token;
                    }
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("token");
                {
                    base.__hx_getFields(baseArr);
                }
            }
        }
        
    }
}
