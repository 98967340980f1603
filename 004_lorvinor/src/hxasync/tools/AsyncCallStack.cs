/*
 * Two static pass-through helpers: rethrowLogged throws its argument wrapped by
 * HaxeException.wrap, and csWrap returns the task it is given.
 */
using System;
using haxe.lang;
using Exception = System.Exception;
using Activator = System.Activator;

namespace hxasync.tools {
    public sealed class AsyncCallStack : haxe.lang.HxObject {
        public AsyncCallStack(global::haxe.lang.EmptyObject empty) {
            unchecked {
            }
        }
        public AsyncCallStack() {
            global::hxasync.tools.AsyncCallStack.__hx_ctor_hxasync_tools_AsyncCallStack(this);
        }
        
        public static void __hx_ctor_hxasync_tools_AsyncCallStack(global::hxasync.tools.AsyncCallStack self) {
        }
        
        /// <summary>
        /// The body does no logging and always throws, so callers never get control back.
        /// </summary>
        public static void rethrowLogged(object err) {
            throw HaxeException.wrap(err);
        }
        
        public static global::hxasync.Task<T> csWrap<T>(global::hxasync.Task<T> task) {
            return task;
        }
        
    }
}
