/*
 * TaskExecutor that runs each runnable synchronously on the calling thread, inside execute and
 * before execute returns. It keeps no state, so one instance can serve any number of callers. Its
 * reflection overrides expose execute under a single key, both as a closure and as a dynamic call.
 */
using System;
using haxe.lang;

namespace hxasync.executors {
    public class ImmediateTaskExecutor : haxe.lang.HxObject, hxasync.executors.TaskExecutor {
        public ImmediateTaskExecutor(global::haxe.lang.EmptyObject empty) {
            unchecked {
            }
        }
        public ImmediateTaskExecutor() {
            global::hxasync.executors.ImmediateTaskExecutor.__hx_ctor_hxasync_executors_ImmediateTaskExecutor(this);
        }
        
        public static void __hx_ctor_hxasync_executors_ImmediateTaskExecutor(global::hxasync.executors.ImmediateTaskExecutor self) {
        }
        
        /// <summary>
        /// Exceptions from the runnable propagate straight to the caller of execute, since nothing
        /// catches them here.
        /// </summary>
        public virtual void execute(global::haxe.lang.Function runnable) {
            unchecked {
                {
                    runnable.__hx_invoke0_o();
                }
            }
        }
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1275922997:
                    {
                        return new Closure(this, "execute", 1275922997);
                    }
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// The dynamic call casts its first argument to Function and returns null, as execute has
        /// no result.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1275922997:
                    {
                        this.execute(((global::haxe.lang.Function) (dynargs[0]) ));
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
        
    }
}
